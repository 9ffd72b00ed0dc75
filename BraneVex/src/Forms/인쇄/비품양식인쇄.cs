/*
 * Builds the data for printing equipment labels or a detail sheet and opens a report form in
 * preview or print mode. The layout radio buttons call SetReportName, which picks the .frx file
 * and shows or hides the count panels. Preview and Print send the four label layouts to
 * PrintDataFastReport and the 자산대장 layout to PrintDataDocument, passing printMode. Those methods
 * ask the owning 비품검색 form for record numbers and rebuild empty tables from sample-query schemas.
 * They then fill the tables once per record per repeat count and hand them to 비품레포트출력.
 * _printTable, _stateHTable, _repairHTable and _seqNo are shared between these steps, so each
 * print run must re-initialise the tables before filling them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using BraneVex.Forms.비품;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.인쇄
{
    	/// <summary>
    	/// 양식인쇄 클래스
    	/// </summary>
    	public partial class 비품양식인쇄 : DimodeBaseSDI   
    	{    
        #region ▩ private 변수
        /// <summary> 
        /// MDI 폼.
        /// </summary>
        private MDIForm     _mdiForm = null;
        /// <summary> 
        /// 리포트 이름.
        /// </summary>
        private string     _reportName = string.Empty;
        /// <summary> 
        /// 바코드 출력용 테이블.
        /// </summary>
        private DataTable   _printTable = null;
        /// <summary> 
        /// 이력 출력용 테이블.
        /// </summary>
        private DataTable   _stateHTable = null;
        /// <summary> 
        /// 수리 출력용 테이블.
        /// </summary>
        private DataTable   _repairHTable = null;
        /// <summary> 
        /// 바코드 인쇄순서.
        /// </summary>
        private int     _seqNo = 1;
        /// <summary> 
        /// 바코드 인쇄시 돗트 코드.
        /// </summary>
        private string _code = string.Empty;
       #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public 비품양식인쇄()
        {
            // InitializeComponent also wires the Load handler, the layout CheckedChanged handlers
            // and the button clicks, so SetReportName first runs when the form loads.
            InitializeComponent();
        }

        #region GUI Event
        /// <summary>
        /// Preview버튼이 클릭될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Preview_Click(object sender, System.EventArgs e)
        {
            // Preview and Print differ only in the printMode flag, which ends up in the child
            // report form's _printMode.
            try
            {
                // Both print paths disable these buttons again and re-enable them in their own
                // finally blocks, so the lines below mostly restate that state.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                // The four label-sheet layouts share one path. radioList11, checked by default in
                // the designer, takes the document path, which also gathers state and repair
                // history.
                if (this.radioList1.Checked == true || this.radioList2.Checked == true || this.radioList3.Checked == true || this.radioList4.Checked == true)
                {
                    // false is passed as printMode, so the report form is opened for preview.
                    this.PrintDataFastReport(false);
                }
                else if (this.radioList11.Checked == true)
                {
                    this.PrintDataDocument(false);
                }
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 인쇄버튼이 클릭될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                // Same routing as preview; only the printMode value differs.
                if (this.radioList1.Checked == true || this.radioList2.Checked == true || this.radioList3.Checked == true || this.radioList4.Checked == true)
                {
                    // true is passed as printMode, so the report form prints instead of
                    // previewing.
                    this.PrintDataFastReport(true);
                }
                else if (this.radioList11.Checked == true)
                {
                    this.PrintDataDocument(true);
                }
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        ///  종료버튼이 클릭될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // btnClose is also the form's CancelButton, so pressing Escape closes the form
                // through this handler too.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        

        /// <summary>
        /// 양식 이름 셋팅
        /// </summary>
        private void SetReportName()
        {
            // The checks are separate ifs, and the last checked radio would win. Within one group
            // box only one radio is checked at a time. Label layouts show both count panels
            // (repeat count and empty-label count), and the 자산대장 layout hides them. Hidden text
            // boxes keep their text, and PrintDataDocument still reads txtCount.
            try
            {
                if (this.radioList1.Checked == true)
                {
                        this._reportName = "merch_4x10.frx";
                    this.dimodeGroupBoxLabel.Visible = true;
                    this.dimodeGroupBoxLabel1.Visible = true;
                }
                if (this.radioList2.Checked == true)
                {
                        this._reportName = "merch_3x7.frx";
                    this.dimodeGroupBoxLabel.Visible = true;
                    this.dimodeGroupBoxLabel1.Visible = true;
                }
                if (this.radioList3.Checked == true)
                {
                        this._reportName = "merch_custom1.frx";
                    this.dimodeGroupBoxLabel.Visible = true;
                    this.dimodeGroupBoxLabel1.Visible = true;
                }
                if (this.radioList4.Checked == true)
                {
                        this._reportName = "merch_custom2.frx";
                    this.dimodeGroupBoxLabel.Visible = true;
                    this.dimodeGroupBoxLabel1.Visible = true;
                }
                if (this.radioList11.Checked == true)
                {
                        // This is the report chosen at load time, because radioList11 starts
                        // checked.
                        this._reportName = "merch_detail1.frx";
                    this.dimodeGroupBoxLabel.Visible = false;
                    this.dimodeGroupBoxLabel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// MDI 폼 셋팅
        /// </summary>
        private void SetMdiform()
        {
            try
            {
            }
            finally
            {
            }
        }
        #endregion
        #region GUI METHOD

        /// <summary>
        /// 폼 이 열릴 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 바코드인쇄_Load(object sender, System.EventArgs e)
        {
            // SetReportName reads the designer's initial radio state, which gives
            // merch_detail1.frx with the count panels hidden.
            try
            {
                SetReportName();
            }
            finally
            {
            }
        }
        #endregion

        #region DB METHOD
        /// <summary>
        /// 프린트 인쇄
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            // The casts of Owner require the form to be owned by a 비품검색. Any other owner, or none,
            // throws, and the catch below reports it.
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                // An early return here still runs the finally block, so the buttons come back
                // enabled.
                bool isExistData = ((비품검색) this.Owner).IsExistData();
                if (isExistData == false)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (this.radioCURRENT.Checked == true)
                {
                    
                    string aScreenname = string.Empty;

                    비품검색 aScreenPointer2 = (비품검색) this.Owner;
                    aScreenname = aScreenPointer2.GetMerchtNo();

                    // _seqNo is reset before the empty rows are added, so the empty labels take
                    // the first sequence numbers. Example: txtEmptyCount "2", txtCount "3" and one
                    // record give empty rows SEQNO 1 and 2, then three copies with SEQNO 3, 4 and
                    // 5.
                    this._seqNo = 1;
                    // InitDataReport must run before SetEmptyData, because SetEmptyData creates
                    // rows with _printTable.NewRow on the freshly cloned table.
                    this.InitDataReport();
                    this.SetEmptyData();

                    // txtCount is re-parsed on every pass. Empty or non-numeric text makes
                    // Convert.ToInt32 throw, and the catch reports it. "0" adds no record rows,
                    // but any empty rows are still sent.
                    for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                    {
                        this.SetDataTypeFastReport(aScreenname);
                    }
                }
                else if (this.radioSEARCH.Checked == true)
                {
                    this._seqNo = 1;
                    System.Collections.ArrayList aScreenname = ((비품검색)this.Owner).GetSearchedEachno();

                    this.InitDataReport();
                    this.SetEmptyData();

                    // Copies of one record are added next to each other, so records A and B with a
                    // count of 2 come out as A, A, B, B.
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataTypeFastReport(targetItem);
                        }
                    }
                }
                else if (this.radioSELECT.Checked == true)
                {
                    this._seqNo = 1;

                    // The selection check comes only in this branch; the other two modes rely only
                    // on IsExistData above.
                    isExistData = ((비품검색)this.Owner).IsExistSelectedData();
                    if (isExistData == false)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    System.Collections.ArrayList aScreenname = ((비품검색)this.Owner).GetSelectedEachno();

                    this.InitDataReport();
                    this.SetEmptyData();

                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataTypeFastReport(targetItem);
                        }
                    }
                }

                // The report form gets the table object itself and is shown modeless, so this form
                // stays open and can start another run.
                비품레포트출력 childForm = new 비품레포트출력();
                childForm._reportName = this._reportName;
                childForm._dataTable = this._printTable;
                childForm._printMode = printMode;
                childForm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// 프린트 인쇄
        /// </summary>
        private void PrintDataDocument(bool printMode)
        {
            // This follows the same target modes as PrintDataFastReport but fills three tables and
            // adds no empty-label rows.
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                bool isExistData = ((비품검색) this.Owner).IsExistData();
                if (isExistData == false)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (this.radioCURRENT.Checked == true)
                {

                    string aScreenname = string.Empty;

                    비품검색 aScreenPointer2 = (비품검색)this.Owner;
                    aScreenname = aScreenPointer2.GetMerchtNo();

                    // All three tables are rebuilt empty, so rows from an earlier run are not
                    // carried into this one.
                    this.InitDataReport();
                    this.InitDatStateh();
                    this.InitDatRepaiHis();

                    // The three loops run one after another: first the main rows, then state
                    // history, then repair history. The repeat count multiplies history rows as
                    // well, so txtCount "2" gives every history row twice.
                    for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                    {
                        this.SetDataTypeFastReport(aScreenname);
                    }
                    for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                    {
                        this.SetDataMStateh(aScreenname);
                    }
                    for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                    {
                        this.SetDataRepairHis(aScreenname);
                    }
                }
                else if (this.radioSEARCH.Checked == true)
                {
                    this._seqNo = 1;
                    System.Collections.ArrayList aScreenname = ((비품검색)this.Owner).GetSearchedEachno();

                    this.InitDataReport();
                    this.InitDatStateh();
                    this.InitDatRepaiHis();
                    // Each table is filled for the whole record list before the next table starts.
                    // The rows are grouped by table, not by record.
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataTypeFastReport(targetItem);
                        }
                    }
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataMStateh(targetItem);
                        }
                    }
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataRepairHis(targetItem);
                        }
                    }
                }
                else if (this.radioSELECT.Checked == true)
                {
                    this._seqNo = 1;

                    isExistData = ((비품검색)this.Owner).IsExistSelectedData();
                    if (isExistData == false)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    System.Collections.ArrayList aScreenname = ((비품검색)this.Owner).GetSelectedEachno();

                    this.InitDataReport();
                    this.InitDatStateh();
                    this.InitDatRepaiHis();
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataTypeFastReport(targetItem);
                        }
                    }
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataMStateh(targetItem);
                        }
                    }
                    foreach (string targetItem in aScreenname)
                    {
                        for (int i = 1; i <= System.Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataRepairHis(targetItem);
                        }
                    }
                }

                // The two history tables are passed along with the main table; the label path
                // passes only the main table.
                비품레포트출력 childForm = new 비품레포트출력();
                childForm._reportName = this._reportName;
                childForm._dataTable = this._printTable;
                childForm._statehDataTable = this._stateHTable;
                childForm._repairDataTable = this._repairHTable;
                childForm._printMode = printMode;
                childForm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// 프린트데이터 빈상태로 인쇄
        /// </summary>
        private void InitDataReport()
        {
            // The sample query is run only for its schema. Clone copies the columns without rows,
            // so _printTable starts empty. If the query fails, the error is shown and _printTable
            // keeps its previous value.
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetSampleQuery());
                DataTable dataTable = dataSet.Tables[0];

                this._printTable = dataTable.Clone();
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
        /// 프린트이력데이터 빈상태로 인쇄
        /// </summary>
        private void InitDatStateh()
        {
            try
            {
                // Only the schema of this result is used; the cloned table starts with no rows.
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetSampleMStateh("-1"));
                DataTable dataTable = dataSet.Tables[0];

                this._stateHTable = dataTable.Clone();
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
        /// 프린트수리이력데이터 빈상태로 인쇄
        /// </summary>
        private void InitDatRepaiHis()
        {
            try
            {
                // Same pattern as InitDatStateh, producing an empty table shaped like the
                // repair-history query.
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetSampleRepairHis("-1"));
                DataTable dataTable = dataSet.Tables[0];

                this._repairHTable = dataTable.Clone();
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
        /// 상품의 정보를 Database로 부터 가져와서 Table을 생성하는 메소드
        /// </summary>
        /// <param name="targetPID"></param>
        private void SetDataTypeFastReport(string targetPID)
        {
            // Every row returned for one record gets the same SEQNO. _seqNo goes up once per call,
            // even when the query returns no rows.
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetMerchtQuery(targetPID));
                DataTable dataTable = dataSet.Tables[0];
               

                foreach (DataRow eachRow in dataTable.Rows)
                {
                    eachRow["SEQNO"] = this._seqNo;

                    // The environment value is trimmed and lower-cased before the comparison. When
                    // it equals "lampv6", BARCODEID is left as the query returned it.
                    if (LanroTec.C_ENV.Trim().ToLower().Equals("lampv6"))
                    {
                    }
                    else
                    {
                        //품번을 바코드에 찍는다.
                        string barcode = "*" + string.Format("{0:0000000000}", Convert.ToDecimal(eachRow["NO"].ToString())) + "*";
                        eachRow["BARCODEID"] = barcode;
                    }
                    // ImportRow copies the row, with the SEQNO and BARCODEID just set, into
                    // _printTable. The values must fit the schema cloned by InitDataReport.
                    _printTable.ImportRow(eachRow);
                }
                this._seqNo++;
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
        /// 상태이력 데이터
        /// </summary>
        /// <param name="targetPID"></param>
        private void SetDataMStateh(string targetPID)
        {
            try
            {
                // History rows are appended as returned, with no sequence number. Calling this n
                // times for a record appends its rows n times.
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetMStateh(targetPID));
                DataTable dataTable = dataSet.Tables[0];


                foreach (DataRow eachRow in dataTable.Rows)
                {
                    _stateHTable.ImportRow(eachRow);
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
        /// 수리이력 데이터
        /// </summary>
        /// <param name="targetPID"></param>
        private void SetDataRepairHis(string targetPID)
        {
            try
            {
                // Same as SetDataMStateh, but for repair history, appended to _repairHTable.
                DataSet dataSet = DataAccess.GetDataSet(MerchTable.GetRepairHis(targetPID));
                DataTable dataTable = dataSet.Tables[0];


                foreach (DataRow eachRow in dataTable.Rows)
                {
                    _repairHTable.ImportRow(eachRow);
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
        /// 빈라벨 출력
        /// </summary>
        private void SetEmptyData()
        {
            // Adds placeholder label rows so printing can start further along a label sheet.
            // txtEmptyCount allows at most three characters, so at most 999 rows.
            try
            {
                int aCount = 0;
                // Only the exact texts "" and "0" skip here. "00" parses to 0 and a negative value
                // also adds no rows through the loop. Non-numeric text throws and is reported by
                // the catch.
                if (this.txtEmptyCount.Text.Equals("") || this.txtEmptyCount.Text.Equals("0")) return;
                aCount = System.Convert.ToInt32(this.txtEmptyCount.Text);

                for (int i = 0; i < aCount; i++)
                {
                    DataRow tempRow = this._printTable.NewRow();
                    // Each empty row takes its own sequence number, which moves the starting SEQNO
                    // of the real records that follow.
                    tempRow["SEQNO"] = this._seqNo;
                    // FREE6 carries the marker text "무시" on empty rows. Columns not set here keep
                    // the new row's defaults.
                    tempRow["FREE6"] = "무시";
                    // Formatting 0 with the ten-zero pattern gives "0000000000", without the
                    // asterisks used for real records.
                    tempRow["BARCODEID"] = string.Format("{0:0000000000}", 0);

                    this._printTable.Rows.Add(tempRow);
                    this._seqNo++;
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
        #endregion
      
        #region EVENT METHOD
       
        /// <summary>
        /// 인쇄 자료 선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio that is cleared as well as the one that is set.
            // SetReportName therefore runs twice per switch and ends up reading the final checked
            // state.
            this.SetReportName();
        }

        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }
        #endregion

        #region 소멸자
        /// <summary>
        /// 자원을 해제합니다.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created. The base class then disposes the
            // designer-added controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
