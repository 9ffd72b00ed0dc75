/*
 * Stages per-person yearly amounts for up to three income item codes and later moves them into the
 * plan table. The operator types monthly amounts, and btnNew_Click multiplies each one by 12 and
 * inserts one row into the CASHGUBUNPLANTOTAL table. FillOfferingList reloads the grid from that
 * table, filtered by the date range, the name and the inserter. btnUpload_Click then snapshots the
 * staging table, deletes the listed staging rows and inserts one CASHGUBUNPLAN row per filled
 * slot, using section data that GetCashCode leaves in shared fields. It then fills monthly or
 * weekly split columns according to a configuration flag. The start-date picker sets the cash
 * year, which decides the codes the three combos offer, so TimeIODateStart_ValueChanged must run
 * before any slot can be chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.작정
{
    /// <summary>
    /// Relies on DimodeBaseSDI for DisplayError, ConfirmMessage, InformationMessage and the
    /// dimodeGroupBoxFill1 container, none of which are declared in this class. Most handlers below
    /// catch their own exceptions and route them to DisplayError instead of letting them reach the
    /// caller.
    /// </summary>
    public class 종합작정입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the three entry slots. Slot n is the trio comboInputCode n, txtMONEY n and txtETC
        /// n, and detail1DataGridView_CellContentDoubleClick finds them by those exact names in
        /// this group's Controls. Renaming one of them, or moving it to another container, breaks
        /// that lookup.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtETC3;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY3;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode3;
        private IxveNix.Win.Controls.DimodeTextBox txtETC2;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY2;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtPerTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtETC1;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY1;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode1;

        /// <summary>
        /// Holds the last result of FillOfferingList, and the grid is bound to its first table.
        /// btnUpload_Click empties the grid by casting the grid's DataSource to DataTable, which
        /// only works while this binding stays a DataTable.
        /// </summary>
        private System.Data.DataSet _dataSetDeatil = new DataSet();
        /// <summary>
        /// Cash year derived from the start-date picker by DimodeDate.GetCashYear. It decides which
        /// codes the item combos load and is written to the YEAR column by btnNew_Click, which
        /// recomputes it first instead of relying on an earlier event.
        /// </summary>
        private string _cashYear = string.Empty;

        /// <summary>
        /// Shared results of GetCashCode, which resets these fields and then copies them from the
        /// first matching row. btnUpload_Click reads _sec1 to _sec4 and _iosections right after
        /// each call, so another GetCashCode call in between would overwrite the values about to be
        /// inserted.
        /// </summary>
        private int _sec1 = 0;
        private int _sec2 = 0;
        private int _sec3 = 0;
        private int _sec4 = 0;
        private string _iosection = "";
        private string _iosections = "";

        private System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnUpload;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox insertName;

        public 종합작정입력()
        {
            InitializeComponent();
        }

		#region "이벤트 처리"

        /// <summary>
        /// Order matters here. FillComboBox sets the year and period before the pickers receive
        /// today's date. GetTotalOfferingCode can only preselect codes after the item combos are
        /// filled, and they are filled only in TimeIODateStart_ValueChanged.
        /// </summary>
        private void 종합작정입력_Load(object sender, EventArgs e)
		{
			try
			{
				FillComboBox();

				//공통 일자 초기화..
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
				
				FillOfferingList();                
                GetTotalOfferingCode();

                // Focus starts on the name box so the operator can type a name and press Enter to
                // run the person lookup.
                this.ActiveControl = txtName;
            }
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

        /// <summary>
        /// Rebuilds the staging grid. It runs a SELECT over CASHGUBUNPLANTOTAL limited by date
        /// range, name and inserter and sorted by U descending, applies a fixed 15-column layout,
        /// and then clears the entry boxes through btnClear_Click. Load, the date handler,
        /// btnNew_Click, btnDelete_Click and btnSearch_Click all call it.
        /// </summary>
        private void FillOfferingList()
        {
            try
            {

                //초기화 
                if (detail1DataGridView.DataSource != null)
                {
                    detail1DataGridView.DataSource = null;
                }

                // Column list for the SELECT. The same names are the grid column names that the
                // layout code below, the double-click loader and btnUpload_Click look up, so
                // removing one breaks those lookups.
                ArrayList attribute = new ArrayList();
                attribute.Add("U");
                attribute.Add("YEAR");
                attribute.Add("IODATE1");
                attribute.Add("IOPERSID");
                attribute.Add("IOPERS");
                attribute.Add("insertName");
                attribute.Add("CODE1");
                attribute.Add("CODE2");
                attribute.Add("CODE3");
                attribute.Add("IOSECTION1");
                attribute.Add("IOSECTION2");
                attribute.Add("IOSECTION3");
                attribute.Add("IOSECTIONS1");
                attribute.Add("IOSECTIONS2");
                attribute.Add("IOSECTIONS3");
                attribute.Add("MONEY1");
                attribute.Add("MONEY2");
                attribute.Add("MONEY3");
                attribute.Add("TOTALMONEY");
                attribute.Add("ETC1");
                attribute.Add("ETC2");
                attribute.Add("ETC3");
                attribute.Add("INSERTTIME");  

                ArrayList elderorder = new ArrayList();
                elderorder.Add(new DictionaryEntry("U", "DESC"));

                ArrayList relation = new ArrayList();
                // The date range is passed as a nested pair of integers made by removing the
                // dashes from the picker text, so a yyyy-MM-dd value becomes an eight-digit number
                // compared with IODATE1. Picker text that is not all digits after the dashes are
                // removed makes Convert.ToInt32 throw, and the catch reports it.
                relation.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-","")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // Single quotes are stripped from the name before it goes into the generated SQL
                // text.
                relation.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                // The inserter filter is read from insertName, which FillComboBox fills with the
                // logged-in user name. It is passed as a third condition joined with AND.
                relation.Add(new DictionaryEntry("insertName", insertName.Text.ToString()));

                string query = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(attribute, Constants.Cash.CASHGUBUNPLANTOTAL, relation, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, elderorder);
                _dataSetDeatil = DataAccess.GetDataSet(query);

                //정리..
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                detail1DataGridView.EnableHeadersVisualStyles = false;
                // Binding a new table makes the grid regenerate its columns, so every column
                // setting below has to be applied again on each reload.
                detail1DataGridView.DataSource = _dataSetDeatil.Tables[0];
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                detail1DataGridView.EnableHeadersVisualStyles = false;

                detail1DataGridView.ColumnsLabelText(new string[] { "일련번호", "년도", "날짜", "ID", "이름", "입력자", "항목1", "금액1", "비고1", "항목2", "금액2", "비고2", "항목3", "금액3", "비고3", "입력시간" });
                detail1DataGridView.ColumnsSize(new int[] { 40, 45, 45, 40, 45, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55 });
                detail1DataGridView.ColumnsInvisible(new string[] { "U", "YEAR", "IODATE1", "IOPERSID", "IOPERS", "insertName", "CODE1", "CODE2", "CODE3", "IOSECTION1", "IOSECTION2", "IOSECTION3", "IOSECTIONS1", "IOSECTIONS2", "IOSECTIONS3", "ETC1", "ETC2", "ETC3", "INSERTTIME" });  

                // i supplies consecutive DisplayIndex values. It reaches 15 after the last block,
                // one for each visible column.
                int i = 0;

                // Hides every column, so only the blocks below decide which columns are visible
                // and in what order. This overrides the visibility set by the generic helpers just
                // above.
                detail1DataGridView.ColumnsInvisibleAll();
                detail1DataGridView.SortDisable();

                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = i;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                detail1DataGridView.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = i;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                detail1DataGridView.Columns["IODATE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IOPERSID"].HeaderText = "교적ID";
                detail1DataGridView.Columns["IOPERSID"].Visible = true;
                detail1DataGridView.Columns["IOPERSID"].DisplayIndex = i;
                detail1DataGridView.Columns["IOPERSID"].Width = 50;
                detail1DataGridView.Columns["IOPERSID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = i;
                detail1DataGridView.Columns["IOPERS"].Width = 60;
                detail1DataGridView.Columns["IOPERS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["insertName"].HeaderText = "입력자";
                detail1DataGridView.Columns["insertName"].Visible = true;
                detail1DataGridView.Columns["insertName"].DisplayIndex = i;
                detail1DataGridView.Columns["insertName"].Width = 60;
                detail1DataGridView.Columns["insertName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IOSECTION1"].HeaderText = "항목1";
                detail1DataGridView.Columns["IOSECTION1"].Visible = true;
                detail1DataGridView.Columns["IOSECTION1"].DisplayIndex = i;
                detail1DataGridView.Columns["IOSECTION1"].Width = 120;
                detail1DataGridView.Columns["IOSECTION1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["MONEY1"].HeaderText = "금액1";
                detail1DataGridView.Columns["MONEY1"].Visible = true;
                detail1DataGridView.Columns["MONEY1"].DisplayIndex = i;
                detail1DataGridView.Columns["MONEY1"].Width = 50;
                // The money format uses only optional digit placeholders, so 1234567 shows as
                // 1,234,567 and a zero amount shows as an empty cell.
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["ETC1"].HeaderText = "비고1";
                detail1DataGridView.Columns["ETC1"].Visible = true;
                detail1DataGridView.Columns["ETC1"].DisplayIndex = i;
                detail1DataGridView.Columns["ETC1"].Width = 50;
                detail1DataGridView.Columns["ETC1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IOSECTION2"].HeaderText = "항목2";
                detail1DataGridView.Columns["IOSECTION2"].Visible = true;
                detail1DataGridView.Columns["IOSECTION2"].DisplayIndex = i;
                detail1DataGridView.Columns["IOSECTION2"].Width = 120;
                detail1DataGridView.Columns["IOSECTION2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["MONEY2"].HeaderText = "금액2";
                detail1DataGridView.Columns["MONEY2"].Visible = true;
                detail1DataGridView.Columns["MONEY2"].DisplayIndex = i;
                detail1DataGridView.Columns["MONEY2"].Width = 50;
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["ETC2"].HeaderText = "비고2";
                detail1DataGridView.Columns["ETC2"].Visible = true;
                detail1DataGridView.Columns["ETC2"].DisplayIndex = i;
                detail1DataGridView.Columns["ETC2"].Width = 50;
                detail1DataGridView.Columns["ETC2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["IOSECTION3"].HeaderText = "항목3";
                detail1DataGridView.Columns["IOSECTION3"].Visible = true;
                detail1DataGridView.Columns["IOSECTION3"].DisplayIndex = i;
                detail1DataGridView.Columns["IOSECTION3"].Width = 120;
                detail1DataGridView.Columns["IOSECTION3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["MONEY3"].HeaderText = "금액3";
                detail1DataGridView.Columns["MONEY3"].Visible = true;
                detail1DataGridView.Columns["MONEY3"].DisplayIndex = i;
                detail1DataGridView.Columns["MONEY3"].Width = 50;
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                detail1DataGridView.Columns["ETC3"].HeaderText = "비고3";
                detail1DataGridView.Columns["ETC3"].Visible = true;
                detail1DataGridView.Columns["ETC3"].DisplayIndex = i;
                detail1DataGridView.Columns["ETC3"].Width = 50;
                detail1DataGridView.Columns["ETC3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                // TOTALMONEY appears last even though it comes earlier in the SELECT list, because
                // the display order follows DisplayIndex and not the query order.
                detail1DataGridView.Columns["TOTALMONEY"].HeaderText = "총금액";
                detail1DataGridView.Columns["TOTALMONEY"].Visible = true;
                detail1DataGridView.Columns["TOTALMONEY"].DisplayIndex = i;
                detail1DataGridView.Columns["TOTALMONEY"].Width = 100;
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i += 1;

                // Because of this call, every reload also empties the name, ID, amount and note
                // boxes, while the three item combos keep their selections.
                btnClear_Click(null, null);
                detail1DataGridView.ClearSelection();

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
		/// Fills the year and period combos and the inserter box. The year handler is detached
		/// while the default year is set, so ComboYear_SelectedIndexChanged does not rewrite the
		/// date pickers during load, and it is attached again for later user changes.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				comboYear.SelectedIndexChanged -= new System.EventHandler(this.ComboYear_SelectedIndexChanged);
				IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
				comboYear.SelectedIndexChanged += new System.EventHandler(this.ComboYear_SelectedIndexChanged);

                // comboMonth is hidden but still in use: ComboYear_SelectedIndexChanged passes its
                // index plus one to MakeDayFromTo8.
                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();

                insertName.Text = Constants.Login.USERNAME;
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
		/// Recomputes the date range when the user picks a year. MakeDayFromTo8 rewrites the two
		/// pickers only when both the year and the period have a selection. The cash year is then
		/// derived from whatever the start picker holds at that point.
		/// </summary>
		private void ComboYear_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{

                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);                    
                }

                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				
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
		/// Clearing txtName also raises TxtName_TextChanged, which clears txtId by itself. The
		/// explicit clear gives the same result when the name was already empty.
		/// </summary>
		private void ClearTxTControl()
		{
			try
			{
				txtName.Text = "";
				txtId.Text = "";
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
		/// Each cleared amount box raises its TextChanged handler, which calls CalPerTotal, so the
		/// total box is emptied as well.
		/// </summary>
		private void ClearMoneyControl()
		{
			try
			{
				txtMONEY1.Text = "";
				txtMONEY2.Text = "";
				txtMONEY3.Text = "";
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void ClearEtcControl()
		{
			try
			{
				txtETC1.Text = "";
				txtETC2.Text = "";
				txtETC3.Text = "";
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
		/// Resolves the typed name to a person when focus leaves the name box. Nothing happens if
		/// an ID is already present or the name is blank. Otherwise the name search returns zero
		/// rows (the ID is cleared), exactly one row (the ID and stored name are filled in) or
		/// several rows (nothing is filled in).
		/// </summary>
		private void TxtName_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!txtId.Text.Trim().Equals(""))
                    return;
        
                if (txtName.Text.Trim().Equals("")) {
                    return;
                }

                // A 교인선택 instance is created only to call its GetPersonInfomation search; it is
                // not displayed here.
                BraneVex.Forms.공통.교인선택 personSelect = new BraneVex.Forms.공통.교인선택();
                DataTable dataTable = new DataTable();

                dataTable = personSelect.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY, txtName.Text, false);

                if (dataTable.Rows.Count == 0)
                {                    
                    txtId.Text = "";
                    return;
                }
                if (dataTable.Rows.Count == 1)  // 해당되는 값이 1개이면 찿는다.
                {
                    txtId.Text = dataTable.Rows[0]["ID"].ToString();
                    txtName.Text = dataTable.Rows[0]["NAME"].ToString();
                }
                // Reached for one match or for several. With several matches, focus moves on with
                // the ID still empty, and btnNew_Click then saves the entry without IOPERSID.
                txtMONEY1.Focus();
               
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
		/// Runs the same lookup as TxtName_Leave when Enter is pressed, but without the check for
		/// an existing ID. Enter therefore always searches again, and a typed ID is cleared when
		/// nothing matches or replaced when exactly one person matches.
		/// </summary>
		private void txtName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == 13)
				{
                    // Marking Enter as handled stops the text box from processing the key any
                    // further.
                    e.Handled = true;

                    if (txtName.Text.Trim().Equals("")) {
                        return;
                    }

                    BraneVex.Forms.공통.교인선택 personSelect = new BraneVex.Forms.공통.교인선택();
                    DataTable dataTable = new DataTable();

                    dataTable = personSelect.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY, txtName.Text, false);

                    if (dataTable.Rows.Count == 0)
                    {
                        txtId.Text = "";
                        return;
                    }
                    if (dataTable.Rows.Count == 1)  // 해당되는 값이 1개이면 찿는다.
                    {
                        txtId.Text = dataTable.Rows[0]["ID"].ToString();
                        txtName.Text = dataTable.Rows[0]["NAME"].ToString();
                    }
                    txtMONEY1.Focus();
				}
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
		/// Blanking the name also drops the ID, so an ID left over from an earlier lookup is not
		/// saved with an empty name.
		/// </summary>
		private void TxtName_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (txtName.Text.Trim().Equals(""))
				{
					txtId.Text = "";
				} 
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
		/// Looks up the typed ID with PTable.GetPinfoByid. On a single match the name box is
		/// replaced with the stored name; when nothing matches, the ID is cleared as focus leaves.
		/// With several matches both boxes stay as typed.
		/// </summary>
		private void TxtId_Leave(object sender, System.EventArgs e)
		{
			try
			{

                BraneVex.Forms.공통.교인선택 personSelect = new BraneVex.Forms.공통.교인선택();
                DataTable dataTable = new DataTable();

                dataTable = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);
                if (dataTable.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }
                if (dataTable.Rows.Count == 1)  // 해당되는 값이 1개이면 찿는다.
                {
                    txtId.Text = dataTable.Rows[0]["ID"].ToString();
                    txtName.Text = dataTable.Rows[0]["NAME"].ToString();
                }
                txtMONEY1.Focus();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void TxtId_TextChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[0-9]");

				//숫자이면 참
				bool isnumber = regex.IsMatch(txtId.Text);

				if (!isnumber)
				{
					return;
				}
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
        /// Enter is turned into a Tab keystroke, which moves focus on and so raises TxtId_Leave to
        /// run the lookup.
        /// </summary>
        private void TxtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                    // 자동 tab key down   
                    SendKeys.Send("{TAB}");
                }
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
        /// Only digits and backspace reach the box from the keyboard. Every other typed character
        /// is swallowed by marking it as handled.
        /// </summary>
        private void TxtId_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if ((!(char.IsDigit(e.KeyChar))) && (!(e.KeyChar == '\b')))
				{
					e.Handled = true;
				}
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
        /// Sums the three monthly amounts after removing thousands separators and writes the sum to
        /// txtPerTotal, or leaves it empty when the sum is zero. For example, 10,000 and 5,000 with
        /// the third box empty give 15000, which txtPerTotal_TextChanged shows as 15,000. This is a
        /// monthly figure; btnNew_Click stores twelve times each amount.
        /// </summary>
        private void CalPerTotal()
        {
            try
            {
                decimal iTotal = new decimal();
                decimal ii = new decimal();

                if (!txtMONEY1.Text.Equals(""))
                {
                    ii = Convert.ToDecimal(txtMONEY1.Text.ToString().Replace(",", ""));
                    iTotal = iTotal + ii;
                    ii = 0;
                }
                if (!txtMONEY2.Text.Equals(""))
                {
                    ii = Convert.ToDecimal(txtMONEY2.Text.ToString().Replace(",", ""));
                    iTotal = iTotal + ii;
                    ii = 0;
                }
                if (!txtMONEY3.Text.Equals(""))
                {
                    ii = Convert.ToDecimal(txtMONEY3.Text.ToString().Replace(",", ""));
                    iTotal = iTotal + ii;
                    ii = 0;
                }

                if (iTotal == 0)
                {
                    txtPerTotal.Text = string.Empty;
                }
                else
                {
                    txtPerTotal.Text = iTotal.ToString();
                }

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
        /// Reformats the amount with thousands separators on every change, so typing 12345 shows
        /// 12,345. Setting Text moves the caret, so it is put back at the end to let typing
        /// continue, and CalPerTotal then refreshes the total.
        /// </summary>
        private void TxtMONEY1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (!(txtMONEY1.Text == ""))
				{
					string tmpNum = txtMONEY1.Text.Replace(",", "");
					txtMONEY1.Text = string.Format("{0:#,##0}", Convert.ToDouble(tmpNum));
					txtMONEY1.SelectionStart = txtMONEY1.TextLength;
					txtMONEY1.SelectionLength = 0;
				}

                CalPerTotal();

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
		/// Enter moves on to the next control by sending Tab.
		/// </summary>
		private void TxtMONEY1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == (int) Keys.Enter)
				{
					// 자동 tab key down   
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void TxtMONEY1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if ((!(char.IsDigit(e.KeyChar))) && (!(e.KeyChar == '\b')))
				{
					e.Handled = true;
				}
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
		/// Applies the same formatting and total refresh as TxtMONEY1_TextChanged to the second
		/// slot.
		/// </summary>
		private void TxtMONEY2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!(txtMONEY2.Text == ""))
				{
					string tmpNum = txtMONEY2.Text.Replace(",", "");
					txtMONEY2.Text = string.Format("{0:#,##0}", Convert.ToDouble(tmpNum));
					txtMONEY2.SelectionStart = txtMONEY2.TextLength;
					txtMONEY2.SelectionLength = 0;
				}

                CalPerTotal();

            }
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void TxtMONEY2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == (int) Keys.Enter)
				{
					// 자동 tab key down   
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void TxtMONEY2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if ((!(char.IsDigit(e.KeyChar))) && (!(e.KeyChar == '\b')))
				{
					e.Handled = true;
				}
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
		/// Applies the same formatting and total refresh to the third slot.
		/// </summary>
		private void TxtMONEY3_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!(txtMONEY3.Text == ""))
				{
					string tmpNum = txtMONEY3.Text.Replace(",", "");
					txtMONEY3.Text = string.Format("{0:#,##0}", Convert.ToDouble(tmpNum));
					txtMONEY3.SelectionStart = txtMONEY3.TextLength;
					txtMONEY3.SelectionLength = 0;
				}

                CalPerTotal();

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
		/// Enter in the last amount box saves the entry at once through btnNew_Click instead of
		/// moving focus, so a whole entry can be finished from the keyboard.
		/// </summary>
		private void TxtMONEY3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == (int) Keys.Enter)
                {
                    btnNew_Click(sender, e);
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}           
		}

		private void TxtMONEY3_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if ((!(char.IsDigit(e.KeyChar))) && (!(e.KeyChar == '\b')))
				{
					e.Handled = true;
				}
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
		/// A new start date can mean a new cash year, so the three item combos are refilled with
		/// that year's codes. The list is then reloaded for the new range, and the configured
		/// default codes are selected again in the refilled combos.
		/// </summary>
		private void TimeIODateStart_ValueChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				//작정 년도 Get
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                //콤보박스 재로드
				IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode1, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
				IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode2, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
				IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode3, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);

                FillOfferingList();
                GetTotalOfferingCode();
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
        /// Preselects a configured default code in each item combo. For each of the three
        /// PLANTOTALCODE settings, "0" means no default and clears the selection. Any other value
        /// is searched for by moving SelectedIndex through the items and reading the CODE column of
        /// each bound row, stopping at the first match. A combo with no items is left as it is.
        /// </summary>
        private void GetTotalOfferingCode()
		{
			try
			{
				bool isFind = false;
				int retIdx = -1;

				//환경설정 1
				if ((!(Constants.PLANTOTALCODE.PLANTOTALCODE1.Equals("0"))))
				{
					for (int ix = 0; ix < comboInputCode1.Items.Count; ix++)
					{
						comboInputCode1.SelectedIndex = ix;
						// The cast requires each item to be a DataRowView, which holds when the
						// combo is bound to a DataTable; any other item type throws, and the catch
						// reports it.
						System.Data.DataRowView drv = (System.Data.DataRowView) comboInputCode1.SelectedItem;
						if (drv.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE1))
						{
							retIdx = ix;
							isFind = true;
							break;
						}
					}

					if (isFind == true)
					{
						comboInputCode1.SelectedIndex = retIdx ;
					}
				}
				else
				{
					comboInputCode1.SelectedIndex = -1;
				}

				// The search state is reset before each combo, so a match in one combo cannot
				// carry over to the next.
				isFind = false;
				retIdx = -1;

                //환경설정 2
                if ((!(Constants.PLANTOTALCODE.PLANTOTALCODE2.Equals("0"))))
				{
					for (int ix = 0; ix < comboInputCode2.Items.Count; ix++)
					{
						comboInputCode2.SelectedIndex = ix;
						System.Data.DataRowView drv = (System.Data.DataRowView) comboInputCode2.SelectedItem;
                        if (drv.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE2))
						{
							retIdx = ix;
							isFind = true;
							break;
						}
					}

					if (isFind == true)
					{
						comboInputCode2.SelectedIndex = retIdx ;
					}
				}
				else
				{
					comboInputCode2.SelectedIndex = -1;
				}

				isFind = false;
				retIdx = -1;

                //환경설정 3
                if ((!(Constants.PLANTOTALCODE.PLANTOTALCODE3.Equals("0"))))
				{
					for (int ix = 0; ix < comboInputCode3.Items.Count; ix++)
					{
						comboInputCode3.SelectedIndex = ix;
						System.Data.DataRowView drv = (System.Data.DataRowView) comboInputCode3.SelectedItem;
                        if (drv.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE3))
						{
							retIdx = ix;
							isFind = true;
							break;
						}
					}

					if (isFind == true)
					{
						comboInputCode3.SelectedIndex = retIdx ;
					}
				}
				else
				{
					comboInputCode3.SelectedIndex = -1;
				}

				isFind = false;
				retIdx = -1;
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
		/// Also called with null arguments from FillOfferingList and the double-click handler. It
		/// does not reset the item combos or the date range.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearTxTControl();
			ClearMoneyControl();
			ClearEtcControl();
			this.ActiveControl = txtName;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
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
		/// F12 saves the current entry, the same key named in the btnNew caption.
		/// </summary>
		private void 종합작정입력_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F12)
				{
					btnNew_Click(sender, e);
				}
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
        /// Loads the section data for one item code and year from CASHGUBUNBASIC into the shared
        /// _sec1 to _sec4, _iosection and _iosections fields. The fields are reset first, so a code
        /// with no matching row leaves zeros and empty strings. Both arguments go through
        /// Convert.ToInt32, so non-numeric text throws, and with no catch here the exception
        /// reaches btnUpload_Click's handler.
        /// </summary>
        public void GetCashCode(string targetCode, string targetYear)
        {
            try
            {

                _sec1 = 0;
                _sec2 = 0;
                _sec3 = 0;
                _sec4 = 0;
                _iosection = "";
                _iosections = "";

                StringBuilder strSQL1 = new StringBuilder();
                strSQL1.Append("SELECT [SEC1], [SEC2], [SEC3], [SEC4],");
                strSQL1.Append("[SECTION], [SECTION1], [SECTION2], [SECTION3], [SECTION4], [YEAR], [CODE] ");
                strSQL1.Append(" FROM " + Constants.Cash.CASHGUBUNBASIC);                
                // Only codes below INGUGU00 can match, so a code at or above that value leaves the
                // fields in their reset state.
                strSQL1.Append(" WHERE [CODE] = " + Convert.ToInt32(targetCode) + " AND [YEAR] = " + Convert.ToInt32(targetYear) + " AND CODE < " +  Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");
               
                DataSet localDS1 = DataAccess.GetDataSet(strSQL1.ToString());

                // The values are taken from row 0 of the result.
                foreach (DataRow localRow in localDS1.Tables[0].Rows)
                {
                    _sec1 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(localDS1.Tables[0].Rows[0]["SEC1"]));
                    _sec2 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(localDS1.Tables[0].Rows[0]["SEC2"]));
                    _sec3 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(localDS1.Tables[0].Rows[0]["SEC3"]));
                    _sec4 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(localDS1.Tables[0].Rows[0]["SEC4"]));
                    _iosection = localDS1.Tables[0].Rows[0]["SECTION"].ToString();
                    // _iosections joins SECTION1 to SECTION4 with two spaces between parts, so A,
                    // B, C and D give "A  B  C  D". It becomes the IOSECTION value of each plan
                    // row that btnUpload_Click inserts.
                    _iosections = localDS1.Tables[0].Rows[0]["SECTION1"].ToString() + "  " + localDS1.Tables[0].Rows[0]["SECTION2"].ToString() + "  " + localDS1.Tables[0].Rows[0]["SECTION3"].ToString() + "  " + localDS1.Tables[0].Rows[0]["SECTION4"].ToString();                     
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the current entry as one staging row. A slot counts only when its combo has a
        /// selection and its amount box is not empty. Its monthly amount is multiplied by 12 before
        /// storing, and TOTALMONEY is the sum of the stored yearly amounts. For example, 10,000 in
        /// slot 1, 5,000 in slot 2 and an empty slot 3 store MONEY1 120000, MONEY2 60000 and
        /// TOTALMONEY 180000, with no slot 3 columns at all.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {                
                //작정 년도 Get
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                //이름의 자료가 없을 경우에 괜찮은지 한번더 물어보고 진행 한다..
                if(txtName.Text.Equals(string.Empty))
                {
                    // A blank name only triggers a confirmation. Any answer other than Cancel
                    // saves the row with an empty IOPERS.
                    if(this.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtName.Focus();
                        return;
                    }
                }
                ArrayList attribute = new ArrayList();

                // IODATE1 is the start picker text without dashes, stored as an integer, which is
                // the same form FillOfferingList compares against.
                attribute.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                // IOPERSID is added only when the ID box has text, so an entry whose name matched
                // no single person is saved without it.
                if (txtId.Text.Length > 0)
                {
                    attribute.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                }
                attribute.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                attribute.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                // IOWRITEDATE is the local client time as an OLE Automation date number, while
                // INSERTTIME below is passed as the text getdate().
                attribute.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                decimal totalMoney;
                totalMoney = new decimal();

                decimal tempMony;
                tempMony = new decimal();

                string strSQL;
                int i;

                

                //콤보에서 선택되어 있는지..
                if ((comboInputCode1.SelectedIndex > -1) && !txtMONEY1.Text.Equals(""))
                {                    
                    DataRowView drv = (DataRowView) comboInputCode1.SelectedItem;
                    // The money box holds a monthly amount with separators. Removing the commas
                    // and multiplying by 12 gives the yearly amount that is stored, and the
                    // double-click loader divides it by 12 again.
                    tempMony = Convert.ToDecimal(txtMONEY1.Text.Replace(",", "").ToString()) * 12;
                    attribute.Add(new DictionaryEntry("MONEY1", tempMony.ToString()));
                    totalMoney += tempMony;

                    tempMony = new decimal();
                    attribute.Add(new DictionaryEntry("ETC1", txtETC1.Text.ToString()));
                    // IOSECTION1 takes the FULLNAME column of the selected row, while IOSECTIONS1
                    // takes the trimmed text shown in the combo, so both descriptions are kept.
                    attribute.Add(new DictionaryEntry("IOSECTION1", drv.Row["FULLNAME"].ToString()));
                    attribute.Add(new DictionaryEntry("IOSECTIONS1", comboInputCode1.Text.ToString().Trim()));
                    // The CODE column must be numeric. Otherwise Convert.ToInt32 throws before the
                    // insert is built, and nothing is saved.
                    attribute.Add(new DictionaryEntry("CODE1", Convert.ToInt32(drv.Row["CODE"].ToString())));
                }
                //콤보에서 선택되어 있는지..
                if ((comboInputCode2.SelectedIndex > -1) && !txtMONEY2.Text.Equals(""))
                {                    
                    DataRowView drv = (DataRowView) comboInputCode2.SelectedItem;
                    tempMony = Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString()) * 12;

                    attribute.Add(new DictionaryEntry("MONEY2", tempMony.ToString()));
                    totalMoney += tempMony;

                    tempMony = new decimal();
                    attribute.Add(new DictionaryEntry("ETC2", txtETC2.Text.ToString()));
                    attribute.Add(new DictionaryEntry("IOSECTION2", drv.Row["FULLNAME"].ToString()));
                    attribute.Add(new DictionaryEntry("IOSECTIONS2", comboInputCode2.Text.ToString().Trim()));
                    attribute.Add(new DictionaryEntry("CODE2", Convert.ToInt32(drv.Row["CODE"].ToString())));
                }
                //콤보에서 선택되어 있는지..
                if ((comboInputCode3.SelectedIndex > -1) && !txtMONEY3.Text.Equals(""))
                {
                    DataRowView drv = (DataRowView) comboInputCode3.SelectedItem;
                    tempMony = Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString()) * 12;

                    attribute.Add(new DictionaryEntry("MONEY3", tempMony.ToString()));
                    totalMoney += tempMony;

                    tempMony = new decimal();
                    attribute.Add(new DictionaryEntry("ETC3", txtETC3.Text.ToString()));
                    attribute.Add(new DictionaryEntry("IOSECTION3", drv.Row["FULLNAME"].ToString()));
                    attribute.Add(new DictionaryEntry("IOSECTIONS3", comboInputCode3.Text.ToString().Trim()));
                    attribute.Add(new DictionaryEntry("CODE3", Convert.ToInt32(drv.Row["CODE"].ToString())));
                }

                attribute.Add(new DictionaryEntry("insertName", insertName.Text.ToString()));


                attribute.Add(new DictionaryEntry("INSERTTIME", "getdate()"));                
                attribute.Add(new DictionaryEntry("TOTALMONEY", totalMoney));

                //insert(입력)문 생성
                strSQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNPLANTOTAL, attribute);

                //저장한다.
                i = DataAccess.Execute(strSQL, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

                // After saving, the person, amounts and notes are cleared, but the item combos
                // keep their codes, so the next entry for the same items needs only a name and
                // amounts. The list is then reloaded to show the new row.
                ClearTxTControl();
                ClearMoneyControl();
                ClearEtcControl();
                FillOfferingList();                
                txtName.Focus();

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
        /// Deletes the current grid row from the staging table by its U value after confirmation.
        /// The row is removed from the grid before the DELETE runs, so if the statement fails the
        /// row vanishes from view but stays in the table until the next reload. If rows remain, the
        /// current cell moves to the row above and the list is reloaded; if the grid is now empty,
        /// there is no reload.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {

                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요.");
                    return;
                }
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK)
                {
                    return;
                }

                int iRet;
                iRet = 0;

                // Single quotes in the value are doubled because it is placed inside a quoted SQL
                // literal.
                string selectedKey = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''");

                int currentIndex;

                currentIndex = detail1DataGridView.CurrentRow.Index;

                // The loop only matches the row at currentIndex, so exactly that one row is
                // removed.
                for (int ix = 0; ix < detail1DataGridView.Rows.Count; ix++)
                {
                    if (ix == currentIndex)
                    {
                        detail1DataGridView.Rows.Remove(detail1DataGridView.Rows[ix]);
                        break;
                    }
                }

                iRet = DataAccess.Execute("DELETE FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [U] = '" + selectedKey + "'", this.Name, "삭제");

                if (detail1DataGridView.Rows.Count != 0)
                {
                    // Moving to currentIndex - 1 is skipped when the first row was deleted, since
                    // no row exists above it.
                    if (currentIndex != 0)
                    {
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[currentIndex - 1].Cells[0];
                    }
                    FillOfferingList();
                }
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
        /// Adds thousands separators to the read-only total box, so when CalPerTotal writes 15000
        /// the box shows 15,000.
        /// </summary>
        private void txtPerTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(txtPerTotal.Text == ""))
                {
                    string tmpNum = txtPerTotal.Text.Replace(",", "");
                    txtPerTotal.Text = string.Format("{0:#,##0}", Convert.ToDouble(tmpNum));
                    txtPerTotal.SelectionStart = txtPerTotal.TextLength;
                    txtPerTotal.SelectionLength = 0;
                }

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
        /// Loads a staged row back into the entry boxes for reference. Saving afterwards through
        /// btnNew_Click inserts a new row instead of changing this one. A double-click on the
        /// header row, index -1, is ignored.
        /// </summary>
        private void detail1DataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int idx = e.RowIndex;
                if (idx == -1){
                    return;
                }
                btnClear_Click(null, null);

                DataGridViewRow row = detail1DataGridView.Rows[idx];                

                string id = (row.Cells["IOPERSID"].Value == System.DBNull.Value) ? string.Empty : row.Cells["IOPERSID"].Value.ToString();
                string name = (row.Cells["IOPERS"].Value == System.DBNull.Value) ? string.Empty : row.Cells["IOPERS"].Value.ToString();

                // The name is set before the ID because an empty name makes TxtName_TextChanged
                // clear txtId; setting the ID afterwards keeps it.
                txtName.Text = name;
                txtId.Text = id;
                                
                // Slots are found by control name inside dimodeGroupBox1: comboInputCode, txtMONEY
                // and txtETC followed by 1 to 3. A slot whose CODE cell is null is left empty.
                for (int i = 1; i <= 3; i++)
                {
                    IxveNix.Win.Controls.DimodeComboBox dimodeCombo = dimodeGroupBox1.Controls["comboInputCode" + i] as IxveNix.Win.Controls.DimodeComboBox;                    
                    IxveNix.Win.Controls.DimodeTextBox dimodeTxtMoney = dimodeGroupBox1.Controls["txtMONEY" + i] as IxveNix.Win.Controls.DimodeTextBox;
                    IxveNix.Win.Controls.DimodeTextBox dimodeTxtETC = dimodeGroupBox1.Controls["txtETC" + i] as IxveNix.Win.Controls.DimodeTextBox;

                    if (row.Cells["CODE" + i].Value == System.DBNull.Value)
                    {
                        continue;
                    }

                    int retCode = Convert.ToInt32(row.Cells["CODE" + i].Value);
                    decimal retMoney = (row.Cells["MONEY" + i].Value == System.DBNull.Value) ? 0 : Convert.ToDecimal(row.Cells["MONEY" + i].Value);
                    string retEtc = (row.Cells["ETC" + i].Value == System.DBNull.Value) ? string.Empty : row.Cells["ETC" + i].Value.ToString();

                    // A code that is not six digits long ends the loop with return, so the later
                    // slots are not loaded either.
                    if (!((retCode.ToString().Length == 6))){ return; }

                    dimodeCombo.SelectedValue = retCode;
                    // Divides the stored yearly amount by 12 to get a monthly figure: 120000
                    // becomes 10000, which the amount box reformats to 10,000. An amount that is
                    // not a multiple of 12, such as 100, becomes 8.33 and so on, which the box's
                    // #,##0 format shows rounded to 8.
                    dimodeTxtMoney.Text = (retMoney / 12).ToString();
                    dimodeTxtETC.Text = retEtc;
                }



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
        /// Reloads the list using the current date range, name and inserter filters.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {                
                FillOfferingList();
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
        /// Moves every row now in the grid into CASHGUBUNPLAN after confirmation. Each filled slot
        /// becomes one INSERT built from the row's cells and from the section data GetCashCode
        /// leaves in the shared fields. All statements are built before anything runs, so an
        /// exception while building writes nothing. After that, the staging table is copied, the
        /// uploaded staging rows are deleted, the inserts run, the split amounts are computed, and
        /// missing range columns are filled from P.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);
                ArrayList attribute = new ArrayList();
                ArrayList attribute1 = new ArrayList();
                ArrayList relation = new ArrayList();
                // Holds the quoted U values of every grid row. The deletion below removes only the
                // rows shown, so staging rows outside the current filter stay where they are.
                List<string> uploadKeys = new List<string>();

                string strSQL = string.Empty;
                string strSQL1 = string.Empty;               
                string contents = "자료를 업로드 하시겠습니까?";

                DialogResult result = ConfirmMessage(contents);

                if (result == DialogResult.OK)
                {
                    foreach(DataGridViewRow row in detail1DataGridView.Rows){
                        attribute1.Clear();
                        // Each row is queued for deletion even if none of its slots is filled, so
                        // such a row leaves staging without producing a plan row.
                        uploadKeys.Add("'" + row.Cells["U"].Value.ToString().Replace("'", "''") + "'");

                        for(int i = 1; i <= 3; i ++){

                            // A slot whose CODE cell GetZero turns into "0" is skipped below.
                            // GetCashCode still runs for it, but its results are not used.
                            string fCode = Convert.ToString(IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["CODE" + i.ToString()].Value.ToString()));
                            

                            GetCashCode(fCode, row.Cells["YEAR"].Value.ToString());
                            

                            // A grid row with codes in slots 1 and 3 yields two plan rows. Each
                            // has PLANCHK 1, its own CODE, its yearly MONEY and its ETC, plus the
                            // row's date, person and YEAR.
                            if(!fCode.Equals("0")){
                                // Cleared for each slot so that each INSERT holds only that slot's
                                // columns.
                                attribute1.Clear();
                                attribute1.Add(new DictionaryEntry("SEC1", _sec1));
                                attribute1.Add(new DictionaryEntry("SEC2", _sec2));
                                attribute1.Add(new DictionaryEntry("SEC3", _sec3));
                                attribute1.Add(new DictionaryEntry("SEC4", _sec4));
                                attribute1.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(row.Cells["IODATE1"].Value)));
                                attribute1.Add(new DictionaryEntry("IOPERS", Convert.ToString(row.Cells["IOPERS"].Value.ToString())));
                                attribute1.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["IOPERSID"].Value))));
                                attribute1.Add(new DictionaryEntry("IOSECTION", _iosections));
                                attribute1.Add(new DictionaryEntry("CODE", Convert.ToInt32(row.Cells["CODE" + i.ToString()].Value)));
                                attribute1.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["MONEY" + i.ToString()].Value))));
                                attribute1.Add(new DictionaryEntry("ETC", Convert.ToString(row.Cells["ETC" + i.ToString()].Value.ToString())));
                                attribute1.Add(new DictionaryEntry("YEAR", Convert.ToInt32(row.Cells["YEAR"].Value.ToString())));
                                attribute1.Add(new DictionaryEntry("PLANCHK", 1));

                                strSQL1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNPLAN, attribute1);
                                
                                // relation receives one ID and name pair per INSERT and is passed
                                // to ExecuteMultiple and later to the history log.
                                relation.Add(new DictionaryEntry(row.Cells["IOPERSID"].Value.ToString(), row.Cells["IOPERS"].Value.ToString()));
                                
                                attribute.Add(strSQL1);
                            }
                            
                        }
                    }                  

                    int iRet;
                    iRet = 0;

                    //입력된 내용을 항상 보관을 해두기에 테이블 복사 후 insert 한다..
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // SELECT INTO copies the whole staging table, not only the listed rows, into a
                    // new table named with the current timestamp. This happens before any staging
                    // row is deleted.
                    sb.AppendLine(" SELECT * INTO " + Constants.Cash.CASHGUBUNPLANTOTAL + "_" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType4() + " FROM " + Constants.Cash.CASHGUBUNPLANTOTAL);
                    iRet = DataAccess.Execute(sb.ToString(), this.Name, "적용");

                    //입력된 내용을 삭제를 한다..
                    if (uploadKeys.Count > 0)
                    {
                        sb = new System.Text.StringBuilder();
                        sb.AppendLine(" DELETE FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [U] IN (" + string.Join(",", uploadKeys.ToArray()) + ")");
                        iRet = DataAccess.Execute(sb.ToString(), this.Name, "적용");
                    }

                    // The inserts and the completion message happen only when at least one slot
                    // was filled; the copy and the deletion above run either way.
                    if (attribute.Count > 0)
                    {
                        iRet = DataAccess.ExecuteMultiple(attribute, this.Name, "적용", relation);
                        InformationMessage("자료 처리가 완료 되었습니다. 상세 내역은 작정헌금 화면에서 확인하세요.");
                    }

                    // The week count comes from the year in comboYear, not from each row's YEAR,
                    // and is used for every row split below.
                    int nLastWeek = IxveNix.Win.DimodeUtils.Code.GetLastWeekofYear(Convert.ToInt32(comboYear.Text));
                    string serverTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    string serverFullTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                    // This pair is added after ExecuteMultiple, so it reaches only the history log
                    // calls.
                    relation.Add(new DictionaryEntry("-1", "없음"));

                    // PLANMONTHUSEYWN chooses the split. "Y" fills monthmoney, "W" fills the
                    // weekly columns, and any other value leaves the amounts unsplit.
                    if (IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN.Equals("Y"))
                    {
                        //유형 1 월 단위
                        //월단위 금액을 업데이트 한다..
                        sb = new System.Text.StringBuilder();
                        // The UPDATE has no WHERE clause, so monthmoney is recomputed for every
                        // row in the plan table, including rows from earlier uploads. A yearly
                        // 120000 gives 10000, and 100000 gives 8333.
                        sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNPLAN + " set monthmoney = ROUND(isnull(money, -2) / 12,0)");
                        Console.WriteLine("sb : " + sb.ToString());
                        iRet = DataAccess.Execute(sb.ToString(), this.Name, "일괄처리");
                        //Log
                        IxveNix.Win.DataAccess.WriteHistoryCash(sb.ToString(), this.Name, "일괄처리",Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,relation, serverTime, serverFullTime);
                    }
                    else if (IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN.Equals("W"))
                    {
                        //유형 2 주 단위
                        //주 단위 금액을 업데이트 한다..
                        strSQL1 = " SELECT * FROM " + Constants.Cash.CASHGUBUNPLAN;
                        // Like the monthly branch, the weekly branch processes every row of the
                        // plan table and issues one UPDATE per row, keyed on U.
                        DataTable dt1 = DataAccess.GetDataSet(strSQL1).Tables[0];

                        foreach (DataRow row in dt1.Rows)
                        {
                            string fU = row["U"].ToString();
											// The row's money is read as an int, so the weekly
											// split works in whole units.
											int currenctMoney = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(row["money"]));

                            ArrayList attrib = new ArrayList();
                            ArrayList attrib1 = new ArrayList();
                            attrib1.Add(new DictionaryEntry("U", fU));

                            // A zero amount writes 0 to every weekly column, from W01MONEY up to
                            // the last week.
                            if (currenctMoney == 0)
										{
                                //초기 변수 초기
                                for (int j = 1; j <= nLastWeek; j++)
										{
                                    int oDiv2 = (int)Math.Round((decimal)(currenctMoney / nLastWeek), -2);
                                    // Week numbers are padded to two digits, so week 5 targets
                                    // W05MONEY and week 12 targets W12MONEY.
                                    string colname = string.Format("W{0}MONEY", (j.ToString().Length == 1) ? ("0" + j.ToString()) : j.ToString());
                                    attrib.Add(new DictionaryEntry(colname, 0));
                                }
                                iRet = DataAccess.Execute(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNPLAN, attrib, attrib1), this.Name, "총금액주분활금액일괄처리");
                            }else{
                                
                                bool plusTg = false;

                                for (int j = 1; j <= nLastWeek; j++)
										{
                                    // currenctMoney / nLastWeek is integer division, so the
                                    // rounding call receives a whole number, and oDiv is the
                                    // floored weekly share: 120000 over 52 weeks gives 2307.
                                    int oDiv = (int)Math.Round((decimal)(currenctMoney / nLastWeek), 2, MidpointRounding.AwayFromZero);
                                    int rDiv = currenctMoney - (oDiv * j);
                                    int rDiv1 = oDiv;

                                    // Each week gets oDiv, with three exceptions. A non-positive
                                    // amount gives 0 in every week. An amount smaller than the
                                    // week count, such as 30 over 52 weeks, goes whole into week 1
                                    // and later weeks get 0. Otherwise the last week takes the
                                    // remainder, so 120000 over 52 weeks gives 2307 in weeks 1 to
                                    // 51 and 120000 - 2307 x 51 = 2343 in week 52, which adds back
                                    // up to 120000.
                                    if (currenctMoney <= 0)
                                    {
                                        rDiv1 = 0;
                                    }
                                    else if (oDiv <= 0 && plusTg == false)
                                    {
                                        plusTg = true;
                                        int rDiv2 = currenctMoney - (oDiv * (j - 1));
                                        rDiv1 = rDiv2;
                                    }
                                    else if (oDiv <= 0 && plusTg == true)
                                    {
                                        rDiv1 = 0;
                                    }
                                    else if (j == nLastWeek)
                                    {
                                        rDiv1 = currenctMoney - (oDiv * (j - 1));
                                    }
										

                                    string colname = string.Format("W{0}MONEY", (j.ToString().Length == 1) ? ("0" + j.ToString()) : j.ToString());
                                    attrib.Add(new DictionaryEntry(colname, rDiv1));
                                }

                                iRet = DataAccess.Execute(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNPLAN, attrib, attrib1), this.Name, "총금액주분활금액일괄처리");
                            }
									
                        }
                    }
                    else
                    {
                        //유형 3 금액 전용 
                    }
                    

                    sb = new System.Text.StringBuilder();
                    // Copies RANGE and RANGE1 to RANGE3 from P, and P.HID into IOPERSHID, for plan
                    // rows whose IOPERSID matches P.ID. Only rows whose RANGE is still null are
                    // changed, so rows filled by earlier uploads keep their values.
                    sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNPLAN + " SET RANGE = P.RANGE, RANGE1 = P.RANGE1, RANGE2 = P.RANGE2, RANGE3 = P.RANGE3, ");                    
                    sb.AppendLine(" IOPERSHID = P.HID");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNPLAN);
                    sb.AppendLine(" JOIN P ON " + Constants.Cash.CASHGUBUNPLAN + ".IOPERSID =  P.ID");
                    sb.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNPLAN + ".RANGE IS NULL");

                    // After this update and its log entry, the grid's bound DataTable is emptied
                    // locally, matching the staging rows deleted earlier.
                    iRet = DataAccess.Execute(sb.ToString(), Name, "일괄처리");
                    //Log
                    IxveNix.Win.DataAccess.WriteHistoryCash(sb.ToString(), Name, "일괄처리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, relation, serverTime, serverFullTime);

                    //정리
                    ((DataTable)detail1DataGridView.DataSource).Rows.Clear();
                }
                else  
                {
                    return;
                }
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
        /// Exports the grid through DimodeExcel, but only when the grid has rows.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0)
                {
                    return;
                }

                IxveNix.Win.DimodeUtils.DimodeExcel dimodeExcel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                dimodeExcel.ShowExcel(detail1DataGridView);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
        }
#endregion

		#region " Windows Form Designer generated code "

		//Form은 System.ComponentModel.IContainer를 구현하는 기본 클래스를 재정의합니다
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only when disposing is true, then lets
			// the base form release the rest.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Windows Form 디자이너에 필요합니다.
		private System.ComponentModel.IContainer components = null;

        //참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
		//Windows Form 디자이너를 사용하여 수정할 수 있습니다.  
		//코드 편집기를 사용하여 수정하지 마십시오.
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(종합작정입력));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.insertName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtPerTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpload = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1340, 428);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.insertName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(9, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(337, 92);
            this.dimodeGroupBox2.TabIndex = 42;
            // 
            // insertName
            // 
            this.insertName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.insertName.BackColor = System.Drawing.Color.Gainsboro;
            this.insertName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.insertName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.insertName.Location = new System.Drawing.Point(64, 57);
            this.insertName.MaxLength = 10;
            this.insertName.Name = "insertName";
            this.insertName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.insertName.Size = new System.Drawing.Size(95, 21);
            this.insertName.TabIndex = 154;
            this.insertName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.insertName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(7, 60);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel14.TabIndex = 153;
            this.dimodeLabel14.Text = "입력자";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(155, 10);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 152;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(170, 5);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 151;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Symbol;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(251, 61);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 150;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(7, 36);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(54, 12);
            this.dimodeLabel6.TabIndex = 121;
            this.dimodeLabel6.Text = "이름 / ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(161, 32);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 7;
            this.txtId.TabStop = false;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            this.txtId.TextChanged += new System.EventHandler(this.TxtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtId_KeyDown);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtId_KeyPress);
            this.txtId.Leave += new System.EventHandler(this.TxtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(64, 32);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 6;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            this.txtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(264, 5);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(62, 20);
            this.comboYear.TabIndex = 1;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.ComboYear_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Symbol;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.화면지움;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(251, 32);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 10;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(64, 5);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.TimeIODateStart_ValueChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(6, 9);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "작정일자";
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.txtPerTotal);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtETC3);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY3);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode3);
            this.dimodeGroupBox1.Controls.Add(this.txtETC2);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY2);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode2);
            this.dimodeGroupBox1.Controls.Add(this.txtETC1);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY1);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(9, 100);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(337, 139);
            this.dimodeGroupBox1.TabIndex = 43;
            // 
            // txtPerTotal
            // 
            this.txtPerTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPerTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPerTotal.Location = new System.Drawing.Point(82, 101);
            this.txtPerTotal.MaxLength = 15;
            this.txtPerTotal.Name = "txtPerTotal";
            this.txtPerTotal.ReadOnly = true;
            this.txtPerTotal.Size = new System.Drawing.Size(237, 26);
            this.txtPerTotal.TabIndex = 196;
            this.txtPerTotal.TabStop = false;
            this.txtPerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NumType;
            this.txtPerTotal.TextChanged += new System.EventHandler(this.txtPerTotal_TextChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(265, 9);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel5.TabIndex = 175;
            this.dimodeLabel5.Text = "비    고";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(188, 9);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel4.TabIndex = 174;
            this.dimodeLabel4.Text = "금    액";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(55, 9);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel3.TabIndex = 153;
            this.dimodeLabel3.Text = "수 입 항 목";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 13F);
            this.dimodeLabel2.Location = new System.Drawing.Point(14, 104);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(62, 18);
            this.dimodeLabel2.TabIndex = 172;
            this.dimodeLabel2.Text = "총금액";
            // 
            // txtETC3
            // 
            this.txtETC3.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC3.Location = new System.Drawing.Point(256, 74);
            this.txtETC3.MaxLength = 255;
            this.txtETC3.Name = "txtETC3";
            this.txtETC3.Size = new System.Drawing.Size(63, 21);
            this.txtETC3.TabIndex = 13;
            this.txtETC3.TabStop = false;
            this.txtETC3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            // 
            // txtMONEY3
            // 
            this.txtMONEY3.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY3.Location = new System.Drawing.Point(170, 74);
            this.txtMONEY3.MaxLength = 15;
            this.txtMONEY3.Name = "txtMONEY3";
            this.txtMONEY3.Size = new System.Drawing.Size(80, 21);
            this.txtMONEY3.TabIndex = 12;
            this.txtMONEY3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            this.txtMONEY3.TextChanged += new System.EventHandler(this.TxtMONEY3_TextChanged);
            this.txtMONEY3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMONEY3_KeyDown);
            this.txtMONEY3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMONEY3_KeyPress);
            // 
            // comboInputCode3
            // 
            this.comboInputCode3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode3.FormattingEnabled = true;
            this.comboInputCode3.Location = new System.Drawing.Point(8, 74);
            this.comboInputCode3.MaxDropDownItems = 100;
            this.comboInputCode3.Name = "comboInputCode3";
            this.comboInputCode3.Size = new System.Drawing.Size(157, 20);
            this.comboInputCode3.TabIndex = 6;
            this.comboInputCode3.TabStop = false;
            // 
            // txtETC2
            // 
            this.txtETC2.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC2.Location = new System.Drawing.Point(256, 50);
            this.txtETC2.MaxLength = 255;
            this.txtETC2.Name = "txtETC2";
            this.txtETC2.Size = new System.Drawing.Size(63, 21);
            this.txtETC2.TabIndex = 11;
            this.txtETC2.TabStop = false;
            this.txtETC2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            // 
            // txtMONEY2
            // 
            this.txtMONEY2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY2.Location = new System.Drawing.Point(170, 50);
            this.txtMONEY2.MaxLength = 15;
            this.txtMONEY2.Name = "txtMONEY2";
            this.txtMONEY2.Size = new System.Drawing.Size(80, 21);
            this.txtMONEY2.TabIndex = 10;
            this.txtMONEY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            this.txtMONEY2.TextChanged += new System.EventHandler(this.TxtMONEY2_TextChanged);
            this.txtMONEY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMONEY2_KeyDown);
            this.txtMONEY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMONEY2_KeyPress);
            // 
            // comboInputCode2
            // 
            this.comboInputCode2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode2.FormattingEnabled = true;
            this.comboInputCode2.Location = new System.Drawing.Point(8, 50);
            this.comboInputCode2.MaxDropDownItems = 100;
            this.comboInputCode2.Name = "comboInputCode2";
            this.comboInputCode2.Size = new System.Drawing.Size(157, 20);
            this.comboInputCode2.TabIndex = 5;
            this.comboInputCode2.TabStop = false;
            // 
            // txtETC1
            // 
            this.txtETC1.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC1.Location = new System.Drawing.Point(256, 26);
            this.txtETC1.MaxLength = 255;
            this.txtETC1.Name = "txtETC1";
            this.txtETC1.Size = new System.Drawing.Size(63, 21);
            this.txtETC1.TabIndex = 9;
            this.txtETC1.TabStop = false;
            this.txtETC1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            // 
            // txtMONEY1
            // 
            this.txtMONEY1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY1.Location = new System.Drawing.Point(170, 26);
            this.txtMONEY1.MaxLength = 15;
            this.txtMONEY1.Name = "txtMONEY1";
            this.txtMONEY1.Size = new System.Drawing.Size(80, 21);
            this.txtMONEY1.TabIndex = 8;
            this.txtMONEY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CharType;
            this.txtMONEY1.TextChanged += new System.EventHandler(this.TxtMONEY1_TextChanged);
            this.txtMONEY1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMONEY1_KeyDown);
            this.txtMONEY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMONEY1_KeyPress);
            // 
            // comboInputCode1
            // 
            this.comboInputCode1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode1.FormattingEnabled = true;
            this.comboInputCode1.Location = new System.Drawing.Point(8, 26);
            this.comboInputCode1.MaxDropDownItems = 50;
            this.comboInputCode1.Name = "comboInputCode1";
            this.comboInputCode1.Size = new System.Drawing.Size(156, 20);
            this.comboInputCode1.TabIndex = 4;
            this.comboInputCode1.TabStop = false;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.detail1DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(351, 35);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(978, 384);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 61;
            this.detail1DataGridView.TabStop = false;
            this.detail1DataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellContentDoubleClick);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(433, 6);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 273;
            this.comboMonth.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Symbol;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Trash;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(939, 8);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 270;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.WriteTXT;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(858, 8);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "등록(F12)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.BackgroundImage")));
            this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpload.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnUpload.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnUpload.FlatAppearance.BorderSize = 0;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.Location = new System.Drawing.Point(1020, 8);
            this.btnUpload.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(137, 23);
            this.btnUpload.TabIndex = 274;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "입력된 자료 업로드(&U)";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(1163, 8);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 275;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1244, 8);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 276;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.WriteTXT;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(352, 6);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 277;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Visible = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(9, 241);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(337, 182);
            this.dimodeGroupBox3.TabIndex = 278;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new System.Drawing.Point(19, 154);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel13.TabIndex = 126;
            this.dimodeLabel13.Text = "하셔야 합니다.";
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(19, 108);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(137, 12);
            this.dimodeLabel12.TabIndex = 125;
            this.dimodeLabel12.Text = "데이터가 삭제가 됩니다.";
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(19, 61);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(309, 12);
            this.dimodeLabel11.TabIndex = 124;
            this.dimodeLabel11.Text = "업로드 이전에는 삭제를 하시고 재등록을 하셔야 합니다.";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(5, 85);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(275, 12);
            this.dimodeLabel10.TabIndex = 123;
            this.dimodeLabel10.Text = "2. 입력된 자료 업로드 이후에는 종합작정입력에는";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(4, 132);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(311, 12);
            this.dimodeLabel7.TabIndex = 122;
            this.dimodeLabel7.Text = "3. 입력된 자료 업로드 이후 수정 및 삭제는 작정입력에서";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(4, 37);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(303, 12);
            this.dimodeLabel8.TabIndex = 121;
            this.dimodeLabel8.Text = "1. 종합작정입력에서는 수정이 되지 않기에 입력된 자료";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(4, 11);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(145, 12);
            this.dimodeLabel9.TabIndex = 0;
            this.dimodeLabel9.Text = "※ 종합작정입력 주의사항";
            // 
            // 종합작정입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 428);
            this.Name = "종합작정입력";
            this.Text = "종합작정입력";
            this.Load += new System.EventHandler(this.종합작정입력_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.종합작정입력_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
