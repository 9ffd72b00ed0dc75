/*
 * Shows a FastReport template inside an embedded preview control and can also send it to the
 * printer. Callers fill the public fields before the form loads: the template file name, the
 * title, up to three DataTables, and many totals and captions. The Load handler reads a delay
 * count from the registry. It then refreshes the local .frx file from a database row when the
 * stored copy is newer or the file is missing, and calls one Print* method chosen by exact match
 * on _reportName. Except for the banner path, each Print* method builds a new Report bound to
 * preview1, loads the file, and copies fields into template parameters through its own set of
 * SetFormula* helpers. Most of them then register _dataTable, prepare and show the report, and
 * print it when _printMode is true. Each Print*, SetFormula* and copy method catches its own
 * exceptions and reports them through DisplayError, so a failing helper does not stop the steps
 * its caller runs afterwards.
 */
namespace BraneVex.Forms.공통
{
    #region

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;


    using FastReport;
    using FastReport.Data;
    using FastReport.Preview;
    using FastReport.Utils;

    using IxveNix.Win.DimodeUtils;
    using DataAccess = IxveNix.Win.DataAccess;

    #endregion

    /// <summary>
    /// Inherits DimodeBaseSDI, which supplies DisplayError and the dimodeGroupBoxFill1 control that
    /// InitializeComponent undocks and moves. The form opens maximized, with preview1 filling the
    /// client area on top of the other controls.
    /// </summary>
    public class 새레포트출력 : DimodeBaseSDI
    {
        /// <summary>
        /// Each Print* method sets its report's Preview to this control, so ShowPrepared and Show
        /// draw the pages here rather than in a separate window. preview1.Print() then prints the
        /// pages this control already holds.
        /// </summary>
        private PreviewControl preview1;

        /// <summary>
        /// Every Print* method replaces this with a fresh Report before loading a template. The
        /// instance created here is never loaded or shown. The SetFormula* helpers write into
        /// whatever instance is current, so they only make sense after the Print* method has called
        /// Load on the new one.
        /// </summary>
        private Report _report = new Report();

        /// <summary>
        /// The main row set. PrintBanner and PrintGibugumList do not register it. PrintP registers
        /// it under the name SAMPLE_P, and every other Print* method registers it as
        /// SAMPLE_CASH_IODETAIL1D. Its columns must therefore match the fields the chosen template
        /// reads from that source.
        /// </summary>
        public DataTable _dataTable = new DataTable();

        /// <summary>
        /// Only PrintDoorea registers this table, as a second data source named
        /// SAMPLE_CASH_IODETAIL1D_1 next to _dataTable.
        /// </summary>
        public DataTable _dataTable_Detail = new DataTable();

        /// <summary>
        /// Only PrintDefault334 reads this table. Each row's TSUMMONEY and IOSECTIONS columns
        /// become numbered parameters, and the table itself is never registered as a data source.
        /// </summary>
        public DataTable _dataTableSum = new DataTable();

        /// <summary>
        /// Checked after ShowPrepared by every Print* method except PrintBanner. When true, the
        /// prepared pages go straight to the printer, so a banner template is only ever previewed.
        /// </summary>
        public bool _printMode = false;

        /// <summary>
        /// Must be the exact, case-sensitive file name including the .frx extension. It selects the
        /// database row to copy, the local file to load, and the Print* branch in Load. A name that
        /// fits no branch still has its file copied, but nothing is shown and no error appears.
        /// </summary>
        public string _reportName = string.Empty;

        /// <summary>
        /// When this is exactly the empty string, SetFormulaDefault sends today's date as
        /// TPRINTDATE. Any other value, including whitespace, is passed to the template unchanged.
        /// </summary>
        public string _printDate = string.Empty;

        /// <summary>
        /// Used twice: as the window caption in Load and as the TITLE parameter in SetFormulaTitle.
        /// </summary>
        public string _title = string.Empty;

        /// <summary>
        /// Sent as SUBTITLE only by the Print* methods that call SetFormulaSubTitle. These are
        /// PrintDefault, Print3Sec1, PrintSec4, PrintSec10, PrintResio and PrintPrescr.
        /// </summary>
        public string _subTitle = string.Empty;

        /// <summary>
        /// Sent as SPAN by SetFormulaDefault, so every template except the banners receives it.
        /// </summary>
        public string _span = string.Empty;

        /// <summary>
        /// Sent as TSUM by SetFormulaTotalMoney, which only PrintOutConent and PrintMoneyBigo call.
        /// </summary>
        public decimal _formulaTotalMoney = 0;

        public string _formulaTel = "";

        /// <summary>
        /// The BT count and money strings read by SetFormulaGibugumList. Only the count decides
        /// whether both strings go through Convert.ToDecimal, so the money string must be numeric
        /// whenever the count is neither "" nor "0".
        /// </summary>
        public string _formulaBTCNT = "";

        public string _formulaBTMONEY = "";

        /// <summary>
        /// The NT count and money strings, handled the same way as the BT pair: an empty or "0"
        /// count sends zeros for both parameters.
        /// </summary>
        public string _formulaNTCNT = "";

        public string _formulaNTMONEY = "";

        /// <summary>
        /// The gold* fields are written twice on the Gibugum paths: SetFormulaDefault and
        /// SetFormulaGibugum push them under the same parameter names with the same values, so the
        /// second write changes nothing.
        /// </summary>
        public string _formulagold = "";

        public string _formulagoldstringpum = "";

        public string _formulagoldstringnum = "";

        public string _formulagoldstringdan = "";

        public string _formulagoldtitle = "";

        /// <summary>
        /// Sent as THEAPTOTAL1 by SetFormulaSpan and SetFormulaSpanHal. PrintMoneyBigo also sets it
        /// directly, because that path does not call SetFormulaSpan.
        /// </summary>
        public decimal _formulaHeapTotal1 = 0;

        public decimal _formulaHeapTotal2 = 0;

        /// <summary>
        /// The four before/after totals are sent only by SetFormulaSpan, as TBEFORETOTAL1,
        /// TBEFORETOTAL2, TAFTERTOTAL1 and TAFTERTOTAL2.
        /// </summary>
        public decimal _formulaBeforeTotal1 = 0;

        public decimal _formulaBeforeTotal2 = 0;

        public decimal _formulaAfterTotal1 = 0;

        public decimal _formulaAfterTotal2 = 0;

        /// <summary>
        /// Sent as TBEFORETRANS by SetFormulaSpan, SetFormulaSpanHal, SetFormulaCash,
        /// SetFormulaSpenCash and both resio paths. SetFormulaSpanHal also sends it a second time
        /// as PREMON.
        /// </summary>
        public decimal _formulaBeforetrans = 0;

        /// <summary>
        /// Sent as TZAN by SetFormulaSpan and SetFormulaSpanHal.
        /// </summary>
        public decimal _formulaZan = 0;

        /// <summary>
        /// Sent as TAFTERTOTALI by SetFormulaSpan and both resio paths, and as AFTERITOTAL by
        /// SetFormulaSpanHal. The O variant below follows the same pattern with TAFTERTOTALO and
        /// AFTEROTOTAL.
        /// </summary>
        public decimal _formulaAfterTotali = 0;

        public decimal _formulaAfterTotalo = 0;

        /// <summary>
        /// TITLE1 and TITLE2 come only from SetFormulaSpan. They are separate from the TITLE
        /// parameter that SetFormulaTitle fills from _title.
        /// </summary>
        public string _title1 = string.Empty;

        public string _title2 = string.Empty;

        /// <summary>
        /// These month and year values feed MONTH1, MONTH2, YEAR1 and YEAR2 in SetFormulaCash. The
        /// field names are spelled differently from the parameter names, so trace them by parameter
        /// name.
        /// </summary>
        public decimal _foumulaMonth1 = 0;

        public decimal _foumulaMonth2 = 0;

        public decimal _foumulaYear1 = 0;

        public decimal _foumulaYear2 = 0;

        /// <summary>
        /// Sent as TNEXT by both SetFormulaCash and SetFormulaSpenCash.
        /// </summary>
        public decimal _formulaNext = 0;

        /// <summary>
        /// SECSUM and AFTERCHONG are sent only by SetFormulaSec4, which only PrintSec4 calls.
        /// </summary>
        public decimal _formulaSecsum = 0;

        public decimal _formulaAfterchong = 0;

        /// <summary>
        /// Sent as TCURBEFORE and TCURBEFOREZAN, together with the next field, only by
        /// SetFormulaCash.
        /// </summary>
        public decimal _foumulaBefore = 0;

        public decimal _foumulaBeforeZan = 0;

        /// <summary>
        /// The caption fields from here to _formulaYesterHeap are shared by SetFormulaResio and
        /// SetFormulaPrescr. Only SetFormulaPrescr sends YYESTERTITLE.
        /// </summary>
        public string _formulaBeforeTitle = "";

        public string _formulaHeapTitle = "";

        public string _formulaThisTitle = "";

        public string _formulaYesterTitle = "";

        public string _formulaYYesterTitle = "";

        public string _formulaYesterHeap = "";

        /// <summary>
        /// A decimal sent as TYEAR by both SetFormulaResio and SetFormulaPrescr.
        /// </summary>
        public decimal _tyear = 0;

        public string _monthGap = "";

        /// <summary>
        /// Sent as SPAN1 by the resio and prescr helpers. It is separate from SPAN, which comes
        /// from _span in SetFormulaDefault.
        /// </summary>
        public string _span1 = "";

        /// <summary>
        /// The four MONTHTITLE captions are sent only by SetFormulaResio. SetFormulaPrescr leaves
        /// them out.
        /// </summary>
        public string _monthTitle = "";

        public string _monthTitle1 = "";

        public string _monthTitle2 = "";

        public string _monthTitle3 = "";

        /// <summary>
        /// IOTITLE1 and IOTITLE2 are sent by both SetFormulaResio and SetFormulaPrescr.
        /// </summary>
        public string _formulaIoTitle1 = "";

        public string _formulaIoTitle2 = "";

        /// <summary>
        /// Twelve totals sent only by SetFormulaPrescr. Each goes to the parameter named by
        /// dropping the _dc prefix and upper-casing the rest; for example _dcTGafteroM2 becomes
        /// TGAFTEROM2.
        /// </summary>
        public decimal _dcTYtrans = 0;

        public decimal _dcTYafteri = 0;

        public decimal _dcTYaftero = 0;

        public decimal _dcTYtransM1 = 0;

        public decimal _dcTYafteriM1 = 0;

        public decimal _dcTYafteroM1 = 0;

        public decimal _dcTGtransM1 = 0;

        public decimal _dcTGafteriM1 = 0;

        public decimal _dcTGafteroM1 = 0;

        public decimal _dcTGtransM2 = 0;

        public decimal _dcTGafteriM2 = 0;

        public decimal _dcTGafteroM2 = 0;

        /// <summary>
        /// TPLANMONEY and TPLANZAN are sent by SetFormulaPlan, which only PrintPlanMoney calls.
        /// </summary>
        public decimal _formulaPlanMoney = 0;

        public decimal _formulaPlanZan = 0;

        /// <summary>
        /// Twelve captions sent as TM1 through TM12 by SetFormulaYMonth. Both PrintSpan and
        /// PrintYMonth call that helper.
        /// </summary>
        public string _mTitle1 = "";

        public string _mTitle2 = "";

        public string _mTitle3 = "";

        public string _mTitle4 = "";

        public string _mTitle5 = "";

        public string _mTitle6 = "";

        public string _mTitle7 = "";

        public string _mTitle8 = "";

        public string _mTitle9 = "";

        public string _mTitle10 = "";

        public string _mTitle11 = "";

        public string _mTitle12 = "";

        /// <summary>
        /// Sent as the lower-case parameter "cashlist" by SetFormulaDefault.
        /// </summary>
        public string _cashlistname = "";

        /// <summary>
        /// YEARSUMI and YEARSUMO are sent by both SetFormulaSpan and SetFormulaSpanHal.
        /// </summary>
        public decimal _yearSumi = 0;

        public decimal _yearSumo = 0;

        /// <summary>
        /// Sent as ZUNGIHEAP. The next field goes to the parameter spelled CAHGIHEAP, and the
        /// template must use that exact spelling for the value to arrive.
        /// </summary>
        public decimal _spanZungiHeap = 0;

        public decimal _spanChagiHeap = 0;

        /// <summary>
        /// Sent as TPUSER by SetFormulaDefault.
        /// </summary>
        public string _formulaPUser = "";

        /// <summary>
        /// Load overwrites this from the registry, so any value a caller sets before showing the
        /// form is lost. A numeric string n makes each delaying Print* method call
        /// Application.DoEvents (n-1)² times before Prepare.
        /// </summary>
        public string _delayTime = "";

        /// <summary>
        /// HGNN1 through HGNN6 are sent only by SetFormulaSpan.
        /// </summary>
        public string _hgnn1 = "";

        public string _hgnn2 = "";

        public string _hgnn3 = "";

        public string _hgnn4 = "";

        public string _hgnn5 = "";

        public string _hgnn6 = "";

        /// <summary>
        /// Sent as TREPRINT by SetFormulaGibugum.
        /// </summary>
        public string _reprintTitle = "";

        /// <summary>
        /// Sent as TPCOUNT by SetFormulaSpan. It is the only int among the span values; the others
        /// are decimals or strings.
        /// </summary>
        public int _totalPcount = 0;

        /// <summary>
        /// Sent as TCASHCONT by SetFormulaGibugum.
        /// </summary>
        public string _tCashCont = string.Empty;

        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Only builds the controls and wires the Load event. No report work happens until the form
        /// is shown, so callers can still set the public fields after construction.
        /// </summary>
        public 새레포트출력()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads and does all the work in a fixed order: read the delay,
        /// set the caption, refresh the local template file, then dispatch to one Print* method.
        /// </summary>
        private void 새레포트출력_Load(object sender, EventArgs e)
        {
            try
            {
                // Read before dispatch because every delaying Print* method uses this value. It
                // replaces whatever the field held before.
                _delayTime = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MDIFORM", "DELAYTIME");
                this.Text = _title;

                // The four barcode templates are fetched with a different GUBUN value through
                // MakeMemReportToLocal; every other name uses MakeReportToLocal. Both write to the
                // same CASHREPORTSTORAGE folder and catch their own errors. If the copy fails, the
                // Print* step still runs and loads whatever file is already on disk.
                if (_reportName.Equals("3barcode.frx") || _reportName.Equals("3barcode_custom1.frx")
                    || _reportName.Equals("3barcode_custom2.frx") || _reportName.Equals("3barcode_plan.frx"))
                {
                    this.MakeMemReportToLocal();
                }
                else
                {
                    this.MakeReportToLocal();
                }

                // Dispatch uses exact, case-sensitive string comparisons, and the first matching
                // branch wins. For example, "spanlist.frx" is absent from the banner and
                // PrintDefault lists, so it reaches PrintOutConent. "3barcode.frx" only matches at
                // the final branch. A name in no list leaves the preview empty.
                if (_reportName.Equals("Banner1.frx") || _reportName.Equals("Banner2.frx")
                    || _reportName.Equals("Banner3.frx") || _reportName.Equals("Banner4.frx")
                    || _reportName.Equals("Banner5.frx"))
                {
                    this.PrintBanner();
                }
                else if (_reportName.Equals("spanlist_out.frx") || _reportName.Equals("spanlist_out2.frx")
                         || _reportName.Equals("spaninlist.frx") || _reportName.Equals("spanindetaillist.frx")
                         || _reportName.Equals("spanindetaillist_fggn.frx") || _reportName.Equals("span2.frx")
                         || _reportName.Equals("span3.frx") || _reportName.Equals("3span9.frx")
                         || _reportName.Equals("3span8.frx") || _reportName.Equals("3span9_1.frx")
                         || _reportName.Equals("3span8_1.frx") || _reportName.Equals("3span8_2.frx")
                         || _reportName.Equals("per.frx") || _reportName.Equals("fam.frx")
                         || _reportName.Equals("3cmen.frx") || _reportName.Equals("span1_gw1_9.frx")
                         || _reportName.Equals("weekpart.frx") || _reportName.Equals("mweeks.frx")
                         || _reportName.Equals("3sec8.frx") || _reportName.Equals("3sec8_1.frx")
                         || _reportName.Equals("3sec8_2.frx") || _reportName.Equals("3sec8_3.frx")
                         || _reportName.Equals("daltanor.frx") || _reportName.Equals("daltanor1.frx")
                         || _reportName.Equals("3sec15.frx") || _reportName.Equals("3pplan1.frx")
                         || _reportName.Equals("spanlist_chulgum.frx")
                         || _reportName.Equals("spanlist_chulgum_brasalia.frx")
                         || _reportName.Equals("3cashoutlist.frx") || _reportName.Equals("3cashoutlist_team.frx")
                         || _reportName.Equals("spanlist_vote.frx") || _reportName.Equals("spanlist_vote_team.frx")
                         || _reportName.Equals("spanlist_vote_welvaren.frx")
                         || _reportName.Equals("spanlist_vote_lorritro.frx")
                         || _reportName.Equals("spanlist_vote_slc.frx")
                         || _reportName.Equals("spanlist_vote_slc_in.frx")
                         || _reportName.Equals("TypeOfMoneyList.frx") || _reportName.Equals("banya_barcode.frx"))
                {
                    // The largest group. These templates get the default parameters, title,
                    // subtitle and span totals, with _dataTable as their only data source.
                    this.PrintDefault();
                }
                else if (_reportName.Equals("3span8_334.frx"))
                {
                    // This is the only template that also receives the numbered per-row sums built
                    // from _dataTableSum.
                    this.PrintDefault334();
                }
                else if (_reportName.Equals("TypeOfMoneyList_drarato.frx"))
                {
                    // This is the only template fed by two tables, _dataTable and
                    // _dataTable_Detail.
                    this.PrintDoorea();
                }
                else if (_reportName.Equals("spanlist.frx") || _reportName.Equals("spanlist_rp.frx")
                         || _reportName.Equals("spanlist_code.frx") || _reportName.Equals("spanlist_rp_code.frx")
                         || _reportName.Equals("spanlist_cashout.frx") || _reportName.Equals("spanlist_team.frx")
                         || _reportName.Equals("spanlist_rp_team.frx") || _reportName.Equals("spanlist_code_team.frx")
                         || _reportName.Equals("spanlist_rp_code_team.frx")
                         || _reportName.Equals("spanlist_cashout_team.frx"))
                {
                    // The spanlist variants all get the default parameters and title plus TSUM,
                    // with no span totals or subtitle.
                    this.PrintOutConent();
                }
                else if (_reportName.Equals("3spanmetc.frx") || _reportName.Equals("3span8etc.frx")
                         || _reportName.Equals("3spansum.frx"))
                {
                    // These templates get TSUM and THEAPTOTAL1 on top of the default parameters
                    // and title.
                    this.PrintMoneyBigo();
                }
                else if (_reportName.Equals("grecord2004_1.frx") || _reportName.Equals("grecord2004_month.frx")
                         || _reportName.Equals("gibugum_his.frx"))
                {
                    // These three names share the Gibugum parameter set and read _dataTable.
                    // grecord_total.frx, the next branch, adds count and money parameters and
                    // registers no table.
                    this.PrintGibugumTotal();
                }
                else if (_reportName.Equals("grecord_total.frx"))
                {
                    this.PrintGibugumList();
                }
                else if (_reportName.Equals("span1_hal.frx") || _reportName.Equals("span1x.frx")
                         || _reportName.Equals("span1x_sec.frx") || _reportName.Equals("span1x_sec_16.frx")
                         || _reportName.Equals("span1x_12month.frx") || _reportName.Equals("span1_hal_team.frx")
                         || _reportName.Equals("span1x_team.frx") || _reportName.Equals("span1x_sec_team.frx")
                         || _reportName.Equals("span1x_gw.frx") || _reportName.Equals("span1x_new.frx")
                         || _reportName.Equals("spanin.frx") || _reportName.Equals("spaninlist1.frx")
                         || _reportName.Equals("spaninlist1_total.frx") || _reportName.Equals("span1x_week.frx")
                         || _reportName.Equals("span1_sws.frx"))
                {
                    // The span-list group gets the span totals plus the twelve TM month captions.
                    this.PrintSpan();
                }
                else if (_reportName.Equals("span6_hal.frx") || _reportName.Equals("span6_hal_portrait.frx"))
                {
                    this.PrintSpanHal();
                }
                else if (_reportName.Equals("3sec1.frx"))
                {
                    this.Print3Sec1();
                }
                else if (_reportName.Equals("sec4.frx"))
                {
                    this.PrintSec4();
                }
                else if (_reportName.Equals("3sec10.frx"))
                {
                    this.PrintSec10();
                }
                else if (_reportName.Equals("2cdio.frx") || _reportName.Equals("2cdio1.frx")
                         || _reportName.Equals("3banklist.frx") || _reportName.Equals("3banklist1.frx")
                         || _reportName.Equals("3banklist2.frx") || _reportName.Equals("2cdio_buseo.frx")
                         || _reportName.Equals("2cdio1_buseo.frx") || _reportName.Equals("buseo_list_zan.frx")
                         || _reportName.Equals("section_buseo_list.frx"))
                {
                    this.PrintCash();
                }
                else if (_reportName.Equals("3resiop.frx") || _reportName.Equals("3resio3.frx")
                         || _reportName.Equals("resio4new.frx") || _reportName.Equals("3resio5.frx")
                         || _reportName.Equals("3resio1.frx") || _reportName.Equals("resio3.frx")
                         || _reportName.Equals("resio3s.frx") || _reportName.Equals("resio2s.frx"))
                {
                    // Only resio3.frx, and only when C_ENV equals the literal tested here, takes
                    // the alternate method. Every other name in this group, and resio3.frx under
                    // any other environment value, goes to PrintResio.
                    if (_reportName.Equals("resio3.frx") && IxveNix.Win.Constants.LanroTec.C_ENV == "calnevel")
                    {
                        this.Printresio3_calnevel();
                    }
                    else
                    {
                        this.PrintResio();
                    }
                }
                else if (_reportName.Equals("3qpreio2.frx") || _reportName.Equals("3qpreio2_1.frx")
                         || _reportName.Equals("3qpreio2_2.frx") || _reportName.Equals("3qpreio2_3.frx")
                         || _reportName.Equals("3qpreio2_4.frx") || _reportName.Equals("3qpreio3.frx"))
                {
                    // The qpreio templates get the resio-style captions plus the twelve _dc
                    // totals, all through SetFormulaPrescr.
                    this.PrintPrescr();
                }
                else if (_reportName.Equals("yearend_offering_stat.frx") || _reportName.Equals("age_offering_rate.frx")
                         || _reportName.Equals("bdc_cashvlist.frx") || _reportName.Equals("bdc_cashrange2list.frx")
                         || _reportName.Equals("bdc_cashvsumlist.frx") || _reportName.Equals("bdc_cashvtsumlist.frx")
                         || _reportName.Equals("bdc_tenonecountsum.frx") || _reportName.Equals("bdc_section_person.frx")
                         || _reportName.Equals("bdc_person.frx") || _reportName.Equals("3sec1all.frx")
                         || _reportName.Equals("3sec1all_gjch.frx"))
                {
                    // The statistics group receives the three range names from
                    // Constants.RdnameDef.
                    this.PrintStatistic();
                }
                else if (_reportName.Equals("3bankio.frx") || _reportName.Equals("3bankio1.frx"))
                {
                    // These two templates get only TBEFORETRANS and TNEXT beyond the default
                    // parameters and title.
                    this.PrintSpecCashSpan();
                }
                else if (_reportName.Equals("planmoney.frx") || _reportName.Equals("planresult.frx"))
                {
                    this.PrintPlanMoney();
                }
                else if (_reportName.Equals("ymonth.frx") || _reportName.Equals("ymonth_id.frx"))
                {
                    this.PrintYMonth();
                }
                else if (_reportName.Equals("3barcode.frx") || _reportName.Equals("3barcode_custom1.frx")
                         || _reportName.Equals("3barcode_custom2.frx") || _reportName.Equals("3barcode_plan.frx"))
                {
                    // The same four names as the copy test at the top of this method. This is the
                    // only branch whose file came through MakeMemReportToLocal.
                    this.PrintP();
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the called methods. For example, a null _reportName
                // throws at the first Equals call, before any copy or print step runs.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Banner templates receive no parameters and no data. Report.Show prepares and displays in
        /// one call, and _printMode is never checked here.
        /// </summary>
        private void PrintBanner()
        {
            try
            {
                this._report = new Report();
                // Preview is assigned before Show so the pages are drawn into preview1 instead of
                // a separate preview window.
                this._report.Preview = this.preview1;
                // The path is the storage prefix joined directly to the name, the same path the
                // copy step just wrote.
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);
                this._report.Show();
            }
            catch (System.Exception ex)
            {
                // A load or show failure, including a missing file, ends here with a fixed message
                // rather than ex.Message.
                this.DisplayError(this.Name, "파일을 읽어드리지 못했습니다. " + Environment.NewLine + "스데반정보로 연락주시기바랍니다", ex);
            }
        }

        /// <summary>
        /// The common pattern the other Print* methods vary: new Report, load, parameters, data
        /// registration, delay, prepare, show, and optional print.
        /// </summary>
        private void PrintDefault()
        {
            try
            {
                // A fresh Report on each call keeps the parameters and data of any earlier
                // template out of this one.
                this._report = new Report();
                this._report.Preview = this.preview1;
                // Load must run before the SetFormula* calls, because they write into the
                // parameters of the loaded template.
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                // These four helpers set disjoint parameter names, so their relative order does
                // not change the output. Each has its own try, so one failure does not skip the
                // others.
                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSubTitle();
                this.SetFormulaSpan();

                // The registration name must match the data source the .frx refers to. Otherwise
                // the template's bands do not receive these rows.
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                // The source is looked up under the name just registered and enabled so Prepare
                // reads it. If the template has no such source, the Enabled access throws and the
                // catch reports it before anything is shown.
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                // Pumps pending window messages before preparing. With _delayTime "3", i and j
                // each run 1 to 2, giving 4 DoEvents calls; "1", "0" or a negative value gives
                // none. A non-numeric value makes Convert.ToInt32 throw, so Prepare is skipped and
                // the catch reports the error.
                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                // Prepare builds the pages from the parameters and data set above, and
                // ShowPrepared puts them in preview1. Printing comes last because it works on the
                // prepared pages.
                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                // Errors from Load, the data source lookup, the delay conversion or Prepare land
                // here. Errors inside a SetFormula* helper do not, because each helper reports its
                // own and returns.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the same flow as PrintDefault but skips SetFormulaSubTitle. It also adds per-row
        /// sums from _dataTableSum as numbered parameters before registering the data.
        /// </summary>
        private void PrintDefault334()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                this.SetFormulaSpan();

                // 기타금액 관련 SUM 넣어주기
                decimal TTOTAL = 0;
                // With no rows the loop is skipped, and TTMONEY9999 is still sent with a value of
                // 0.
                if (_dataTableSum.Rows.Count > 0)
                {
                    // Numbering starts at 1, so the first row maps to TTMONEY0001 and
                    // TTSECTION0001.
                    int i = 1;
                    string ii = "";
                    foreach (DataRow dr in this._dataTableSum.Rows)
                    {
                        ii = string.Format("{0:D4}", i); //D:정숫값 포맷적용,4:4자리로 ex)0026
                        // The money value goes through Convert.ToDecimal, so whatever GetZero
                        // returns for TSUMMONEY must parse as a number. Otherwise the whole method
                        // ends in its catch before showing anything.
                        this._report.SetParameterValue(
                            "TTMONEY" + ii, 
                            Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TSUMMONEY"].ToString())));

                        // The section value is passed exactly as GetZero returns it, without
                        // converting it to a number as the money value is.
                        this._report.SetParameterValue(
                            "TTSECTION" + ii,
                            IxveNix.Win.DimodeUtils.Code.GetZero(dr["IOSECTIONS"].ToString()));

                        // Example: two rows with TSUMMONEY 1500 and 2500 produce TTMONEY0001 =
                        // 1500 and TTMONEY0002 = 2500, and the running total ends at 4000.
                        TTOTAL = TTOTAL + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TSUMMONEY"].ToString()));
                        i++;
                    }
                }

                // Set after the loop so the slot holds the grand total. With 9999 or more rows,
                // the 9999th row's own TTMONEY9999 is overwritten here, and later rows get
                // five-digit names such as TTMONEY10000.
                this._report.SetParameterValue("TTMONEY9999", TTOTAL);

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends only the default parameters and title, with no subtitle or span totals, then
        /// registers two tables. Both source names must exist in the template, or the lookup for
        /// the missing one fails and nothing is shown.
        /// </summary>
        private void PrintDoorea()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                // The detail table is registered and enabled exactly like the main one, under a
                // name that differs only by the _1 suffix.
                this._report.RegisterData(this._dataTable_Detail, "SAMPLE_CASH_IODETAIL1D_1");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D_1").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                // This method has no finally block; its behaviour matches the others, which have
                // empty ones.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Default parameters and title plus TSUM from _formulaTotalMoney. There is no subtitle or
        /// span set, and _dataTable is the only source.
        /// </summary>
        private void PrintOutConent()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                // SetFormulaTotalMoney runs before the data is registered, but its parameter is
                // independent of the rows.
                this.SetFormulaTotalMoney();
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds TBEFORETRANS and TNEXT through SetFormulaSpenCash. Those two are a subset of what
        /// SetFormulaCash sends for the PrintCash templates.
        /// </summary>
        private void PrintSpecCashSpan()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSpenCash();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the two plan totals through SetFormulaPlan on top of the default parameters and
        /// title.
        /// </summary>
        private void PrintPlanMoney()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaPlan();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets only the title and subtitle beyond the defaults. PrintSec10 runs exactly the same
        /// steps and differs only in which name is dispatched to it.
        /// </summary>
        private void Print3Sec1()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSubTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Like Print3Sec1, plus SECSUM and AFTERCHONG from SetFormulaSec4.
        /// </summary>
        private void PrintSec4()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSubTitle();
                this.SetFormulaSec4();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Identical in steps to Print3Sec1: default parameters, title, subtitle, and _dataTable.
        /// </summary>
        private void PrintSec10()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSubTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends TSUM and only one heap total. It skips SetFormulaSpan, so THEAPTOTAL2 and the
        /// before/after totals are never sent on this path.
        /// </summary>
        private void PrintMoneyBigo()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaTotalMoney();
                // Set directly because SetFormulaSpan, which would otherwise send it, is not
                // called here.
                this._report.SetParameterValue("THEAPTOTAL1", this._formulaHeapTotal1);

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the Gibugum parameters, which include today's date as TDATE independent of
        /// TPRINTDATE, and reads _dataTable.
        /// </summary>
        private void PrintGibugumTotal()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                // SetFormulaGibugum repeats the gold* parameters that SetFormulaDefault already
                // set, from the same fields. Running it second therefore only adds its own extra
                // parameters.
                this.SetFormulaGibugum();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Registers no DataTable, so the template works from parameters alone plus whatever
        /// sources it defines itself. The count and money values come from SetFormulaGibugumList.
        /// </summary>
        private void PrintGibugumList()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaGibugum();
                // Must run after SetFormulaGibugum only in the sense that both write to the
                // current report. Their parameter names do not overlap.
                this.SetFormulaGibugumList();

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the span totals and the twelve TM month captions on top of the default parameters
        /// and title. There is no subtitle on this path.
        /// </summary>
        private void PrintSpan()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSpan();
                // The same caption helper PrintYMonth uses, so span and ymonth templates share the
                // TM1 to TM12 names.
                this.SetFormulaYMonth();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses SetFormulaSpanHal instead of SetFormulaSpan. It sends fewer totals, and some of
        /// them go under different names such as PREMON, AFTERITOTAL and AFTEROTOTAL.
        /// </summary>
        private void PrintSpanHal()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSpanHal();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the month, year and before/next totals from SetFormulaCash, then reads _dataTable.
        /// </summary>
        private void PrintCash()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaCash();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the resio captions, the subtitle and three totals, then reads _dataTable.
        /// </summary>
        private void PrintResio()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                // SetFormulaResio and SetFormulaSubTitle set disjoint parameter names, so swapping
                // them would not change the output.
                this.SetFormulaResio();
                this.SetFormulaSubTitle();
                // SetFormulaResio does not set these three totals, so they are passed here. The
                // subtitle is applied only on this path, not in Printresio3_calnevel.
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this._report.SetParameterValue("TAFTERTOTALI", this._formulaAfterTotali);
                this._report.SetParameterValue("TAFTERTOTALO", this._formulaAfterTotalo);
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 특정 교회 레포트 출력전용
        /// </summary>
        private void Printresio3_calnevel()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // The three totals are set before the title and captions, the reverse of
                // PrintResio. Since the names do not overlap, the only difference in output is
                // that SUBTITLE is never set here.
                this._report.SetParameterValue("TAFTERTOTALI", this._formulaAfterTotali);
                this._report.SetParameterValue("TAFTERTOTALO", this._formulaAfterTotalo);
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this.SetFormulaTitle();                
                this.SetFormulaResio();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the three range names from Constants.RdnameDef; no field of the form feeds them.
        /// </summary>
        private void PrintStatistic()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                // The range captions are constants, so every statistics template gets the same
                // three strings whatever the caller sets.
                this.SetFormulaRangeInfo();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses SetFormulaPrescr, which overlaps SetFormulaResio's caption names but adds
        /// YYESTERTITLE and the twelve _dc totals instead of the MONTHTITLE captions.
        /// </summary>
        private void PrintPrescr()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaSubTitle();
                // Called after SetFormulaSubTitle; the two helpers share no parameter names.
                this.SetFormulaPrescr();
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the default parameters, title and the twelve TM captions, then reads _dataTable.
        /// </summary>
        private void PrintYMonth()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                this.SetFormulaYMonth();

                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D").Enabled = true;

                if (!_delayTime.Trim().Equals(""))
                {
                    for (int i = 1; i < Convert.ToInt32(_delayTime); i++)
                    {
                        for (int j = 1; j < Convert.ToInt32(_delayTime); j++)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every Print* method except PrintBanner and PrintP calls this after SetFormulaDefault.
        /// The same _title string is also the window caption.
        /// </summary>
        private void SetFormulaTitle()
        {
            try
            {
                this._report.SetParameterValue("TITLE", this._title);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the captions and TYEAR that both resio paths share. It sends no money totals; each
        /// caller adds those itself.
        /// </summary>
        private void SetFormulaResio()
        {
            try
            {
                // All thirteen calls share one try, so if one throws, the remaining captions are
                // not set. DisplayError reports it, and the caller still prepares the report.
                this._report.SetParameterValue("BEFORETITLE", this._formulaBeforeTitle);
                this._report.SetParameterValue("HEAPTITLE", this._formulaHeapTitle);
                this._report.SetParameterValue("THISTITLE", this._formulaThisTitle);
                this._report.SetParameterValue("YESTERTITLE", this._formulaYesterTitle);
                this._report.SetParameterValue("YESTERHEAP", this._formulaYesterHeap);
                this._report.SetParameterValue("TYEAR", this._tyear);
                this._report.SetParameterValue("MONTHTITLE", this._monthTitle);
                this._report.SetParameterValue("MONTHTITLE1", this._monthTitle1);
                this._report.SetParameterValue("MONTHTITLE2", this._monthTitle2);
                this._report.SetParameterValue("MONTHTITLE3", this._monthTitle3);
                this._report.SetParameterValue("IOTITLE1", this._formulaIoTitle1);
                this._report.SetParameterValue("IOTITLE2", this._formulaIoTitle2);
                this._report.SetParameterValue("SPAN1", this._span1);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sent only on the PrintPrescr path. It combines the shared captions with the yearly and
        /// per-month totals and leaves out the four MONTHTITLE captions.
        /// </summary>
        private void SetFormulaPrescr()
        {
            try
            {
                this._report.SetParameterValue("BEFORETITLE", this._formulaBeforeTitle);
                this._report.SetParameterValue("HEAPTITLE", this._formulaHeapTitle);
                this._report.SetParameterValue("THISTITLE", this._formulaThisTitle);
                this._report.SetParameterValue("YESTERTITLE", this._formulaYesterTitle);
                this._report.SetParameterValue("YYESTERTITLE", this._formulaYYesterTitle);
                this._report.SetParameterValue("YESTERHEAP", this._formulaYesterHeap);
                this._report.SetParameterValue("TYEAR", this._tyear);
                this._report.SetParameterValue("IOTITLE1", this._formulaIoTitle1);
                this._report.SetParameterValue("IOTITLE2", this._formulaIoTitle2);
                this._report.SetParameterValue("SPAN1", this._span1);
                // The twelve totals start here; a throw on any of them skips the rest because they
                // share one try.
                this._report.SetParameterValue("TYTRANS", this._dcTYtrans);
                this._report.SetParameterValue("TYAFTERI", this._dcTYafteri);
                this._report.SetParameterValue("TYAFTERO", this._dcTYaftero);
                this._report.SetParameterValue("TYTRANSM1", this._dcTYtransM1);
                this._report.SetParameterValue("TYAFTERIM1", this._dcTYafteriM1);
                this._report.SetParameterValue("TYAFTEROM1", this._dcTYafteroM1);
                this._report.SetParameterValue("TGTRANSM1", this._dcTGtransM1);
                this._report.SetParameterValue("TGAFTERIM1", this._dcTGafteriM1);
                this._report.SetParameterValue("TGAFTEROM1", this._dcTGafteroM1);
                this._report.SetParameterValue("TGTRANSM2", this._dcTGtransM2);
                this._report.SetParameterValue("TGAFTERIM2", this._dcTGafteriM2);
                this._report.SetParameterValue("TGAFTEROM2", this._dcTGafteroM2);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Six Print* methods call this. The rest leave SUBTITLE unset.
        /// </summary>
        private void SetFormulaSubTitle()
        {
            try
            {
                this._report.SetParameterValue("SUBTITLE", this._subTitle);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Used only by PrintOutConent and PrintMoneyBigo.
        /// </summary>
        private void SetFormulaTotalMoney()
        {
            try
            {
                this._report.SetParameterValue("TSUM", this._formulaTotalMoney);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sent on both Gibugum paths. It adds the tax number constant, today's date and the
        /// reprint caption, and repeats the gold* values from SetFormulaDefault.
        /// </summary>
        private void SetFormulaGibugum()
        {
            try
            {
                this._report.SetParameterValue("NABSENO", IxveNix.Win.Constants.Church.TAXNO);
                // Today's date in the format DimodeDate's GetTodayType4 returns. It is separate
                // from TPRINTDATE, so _printDate has no effect on TDATE.
                this._report.SetParameterValue("TDATE", DimodeDate.GetTodayType4());
                this._report.SetParameterValue("TREPRINT", this._reprintTitle);
                this._report.SetParameterValue("gold", this._formulagold);
                this._report.SetParameterValue("goldstringdan", this._formulagoldstringdan);
                this._report.SetParameterValue("goldstringpum", this._formulagoldstringpum);
                this._report.SetParameterValue("goldstringnum", this._formulagoldstringnum);
                this._report.SetParameterValue("goldtitle", this._formulagoldtitle);
                this._report.SetParameterValue("TCASHCONT", this._tCashCont);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends 23 values and is used by PrintDefault, PrintDefault334 and PrintSpan. They share
        /// one try, so if one throws, the rest of the set is not sent.
        /// </summary>
        private void SetFormulaSpan()
        {
            try
            {
                this._report.SetParameterValue("TBEFORETOTAL1", this._formulaBeforeTotal1);
                this._report.SetParameterValue("TBEFORETOTAL2", this._formulaBeforeTotal2);
                this._report.SetParameterValue("TAFTERTOTAL1", this._formulaAfterTotal1);
                this._report.SetParameterValue("TAFTERTOTAL2", this._formulaAfterTotal2);
                this._report.SetParameterValue("THEAPTOTAL1", this._formulaHeapTotal1);
                this._report.SetParameterValue("THEAPTOTAL2", this._formulaHeapTotal2);
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this._report.SetParameterValue("TAFTERTOTALI", this._formulaAfterTotali);
                this._report.SetParameterValue("TAFTERTOTALO", this._formulaAfterTotalo);
                this._report.SetParameterValue("TZAN", this._formulaZan);
                this._report.SetParameterValue("TITLE1", this._title1);
                this._report.SetParameterValue("TITLE2", this._title2);
                this._report.SetParameterValue("YEARSUMI", this._yearSumi);
                this._report.SetParameterValue("YEARSUMO", this._yearSumo);
                this._report.SetParameterValue("ZUNGIHEAP", this._spanZungiHeap);
                // The parameter name keeps this spelling; renaming it here without changing the
                // templates would leave the value unused.
                this._report.SetParameterValue("CAHGIHEAP", this._spanChagiHeap);
                this._report.SetParameterValue("HGNN1", this._hgnn1);
                this._report.SetParameterValue("HGNN2", this._hgnn2);
                this._report.SetParameterValue("HGNN3", this._hgnn3);
                this._report.SetParameterValue("HGNN4", this._hgnn4);
                this._report.SetParameterValue("HGNN5", this._hgnn5);
                this._report.SetParameterValue("HGNN6", this._hgnn6);
                // Passed as an int, unlike the decimal totals above.
                this._report.SetParameterValue("TPCOUNT", this._totalPcount);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A smaller set for the span6 templates, with some values under different names than
        /// SetFormulaSpan uses.
        /// </summary>
        private void SetFormulaSpanHal()
        {
            try
            {
                // The same field is also sent as TBEFORETRANS a few calls later, so templates can
                // read it under either name.
                this._report.SetParameterValue("PREMON", this._formulaBeforetrans);
                this._report.SetParameterValue("AFTERITOTAL", this._formulaAfterTotali);
                this._report.SetParameterValue("AFTEROTOTAL", this._formulaAfterTotalo);
                this._report.SetParameterValue("TZAN", this._formulaZan);
                this._report.SetParameterValue("YEARSUMI", this._yearSumi);
                this._report.SetParameterValue("YEARSUMO", this._yearSumo);
                this._report.SetParameterValue("THEAPTOTAL1", this._formulaHeapTotal1);
                this._report.SetParameterValue("THEAPTOTAL2", this._formulaHeapTotal2);
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this._report.SetParameterValue("ZUNGIHEAP", this._spanZungiHeap);
                this._report.SetParameterValue("CAHGIHEAP", this._spanChagiHeap);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Two decimals used only on the sec4.frx path.
        /// </summary>
        private void SetFormulaSec4()
        {
            try
            {
                this._report.SetParameterValue("SECSUM", this._formulaSecsum);
                this._report.SetParameterValue("AFTERCHONG", this._formulaAfterchong);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Eight values for the PrintCash templates. TBEFORETRANS and TNEXT are also sent by
        /// SetFormulaSpenCash for the bankio templates.
        /// </summary>
        private void SetFormulaCash()
        {
            try
            {
                this._report.SetParameterValue("MONTH1", this._foumulaMonth1);
                this._report.SetParameterValue("MONTH2", this._foumulaMonth2);
                this._report.SetParameterValue("YEAR1", this._foumulaYear1);
                this._report.SetParameterValue("YEAR2", this._foumulaYear2);
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this._report.SetParameterValue("TNEXT", this._formulaNext);
                this._report.SetParameterValue("TCURBEFORE", this._foumulaBefore);
                this._report.SetParameterValue("TCURBEFOREZAN", this._foumulaBeforeZan);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Two plan totals for the planmoney and planresult templates.
        /// </summary>
        private void SetFormulaPlan()
        {
            try
            {
                this._report.SetParameterValue("TPLANMONEY", this._formulaPlanMoney);
                this._report.SetParameterValue("TPLANZAN", this._formulaPlanZan);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends two of SetFormulaCash's values for the bankio templates, which get no month or
        /// year totals.
        /// </summary>
        private void SetFormulaSpenCash()
        {
            try
            {
                this._report.SetParameterValue("TBEFORETRANS", this._formulaBeforetrans);
                this._report.SetParameterValue("TNEXT", this._formulaNext);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the count strings are tested. "" or "0" sends zeros for both the count and the
        /// money. Any other count converts both strings: "0.0" still yields 0, but a count of "3"
        /// with an empty money string throws FormatException. The catch reports it, and the BT
        /// block is skipped because it shares this try.
        /// </summary>
        private void SetFormulaGibugumList()
        {
            try
            {
                if (!_formulaNTCNT.Equals("") && !_formulaNTCNT.Equals("0"))
                {
                    this._report.SetParameterValue("NTCNT", Convert.ToDecimal(this._formulaNTCNT));
                    this._report.SetParameterValue("NTMONEY", Convert.ToDecimal(this._formulaNTMONEY));
                }
                else
                {
                    // These zeros are int literals, while the other branch passes decimals, so the
                    // parameter's value type depends on the branch taken.
                    this._report.SetParameterValue("NTCNT", 0);
                    this._report.SetParameterValue("NTMONEY", 0);
                }

                // The BT pair follows the same rule as the NT pair above: the money string is
                // converted only when the count is neither "" nor "0".
                if (!_formulaBTCNT.Equals("") && !_formulaBTCNT.Equals("0"))
                {
                    this._report.SetParameterValue("BTCNT", Convert.ToDecimal(this._formulaBTCNT));
                    this._report.SetParameterValue("BTMONEY", Convert.ToDecimal(this._formulaBTMONEY));
                    // BOFNCNT and BOFNMONEY receive fixed literals whenever BTCNT is nonzero, not
                    // values from any field. The else branch sends zeros.
                    this._report.SetParameterValue("BOFNCNT", 11110);
                    this._report.SetParameterValue("BOFNMONEY", 111101);
                }
                else
                {
                    this._report.SetParameterValue("BTCNT", 0);
                    this._report.SetParameterValue("BTMONEY", 0);
                    this._report.SetParameterValue("BOFNCNT", 0);
                    this._report.SetParameterValue("BOFNMONEY", 0);
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Twelve captions for the PrintSpan and PrintYMonth templates; each TMn comes from the
        /// field with the same number.
        /// </summary>
        private void SetFormulaYMonth()
        {
            try
            {
                this._report.SetParameterValue("TM1", this._mTitle1);
                this._report.SetParameterValue("TM2", this._mTitle2);
                this._report.SetParameterValue("TM3", this._mTitle3);
                this._report.SetParameterValue("TM4", this._mTitle4);
                this._report.SetParameterValue("TM5", this._mTitle5);
                this._report.SetParameterValue("TM6", this._mTitle6);
                this._report.SetParameterValue("TM7", this._mTitle7);
                this._report.SetParameterValue("TM8", this._mTitle8);
                this._report.SetParameterValue("TM9", this._mTitle9);
                this._report.SetParameterValue("TM10", this._mTitle10);
                this._report.SetParameterValue("TM11", this._mTitle11);
                this._report.SetParameterValue("TM12", this._mTitle12);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every Print* method except PrintBanner calls this first, so every template can rely on
        /// these names. The church and cash values come from constants and are the same for every
        /// report.
        /// </summary>
        private void SetFormulaDefault()
        {
            try
            {
                this._report.SetParameterValue("CHADDR", IxveNix.Win.Constants.Church.CHADDR);
                this._report.SetParameterValue("ESNAME", IxveNix.Win.Constants.Church.ESNAME);
                this._report.SetParameterValue("CHNAME", IxveNix.Win.Constants.Church.CHNAME);
                this._report.SetParameterValue("MAINP", IxveNix.Win.Constants.Church.MAINP);
                this._report.SetParameterValue("CHTEL", IxveNix.Win.Constants.Church.PHONE);
                this._report.SetParameterValue("CASHPOSITION1", Constants.Cash.CASHPOSITION1);
                this._report.SetParameterValue("CASHPOSITION2", Constants.Cash.CASHPOSITION2);
                this._report.SetParameterValue("CASHPOSITION3", Constants.Cash.CASHPOSITION3);
                this._report.SetParameterValue("CASHPOSITION4", Constants.Cash.CASHPOSITION4);
                this._report.SetParameterValue("CASHPOSITION5", Constants.Cash.CASHPOSITION5);
                this._report.SetParameterValue("CASHPOSITION6", Constants.Cash.CASHPOSITION6);
                this._report.SetParameterValue("CASHPOSITION7", Constants.Cash.CASHPOSITION7);
                // TCASHSETTLECOUNT comes from the LanroTec constants, not from a field on this
                // form.
                this._report.SetParameterValue("TCASHSETTLECOUNT", IxveNix.Win.Constants.LanroTec.CASHSETTLECOUNT);
                this._report.SetParameterValue("SPAN", this._span);
                this._report.SetParameterValue("gold", this._formulagold);
                this._report.SetParameterValue("goldtitle", this._formulagoldtitle);
                this._report.SetParameterValue("goldstringpum", this._formulagoldstringpum);
                this._report.SetParameterValue("goldstringnum", this._formulagoldstringnum);
                this._report.SetParameterValue("goldstringdan", this._formulagoldstringdan);
                this._report.SetParameterValue("TPUSER", this._formulaPUser);
                this._report.SetParameterValue("cashlist", this._cashlistname);

                // Only the exact empty string falls back to today. Today's value is DateTime.Now
                // formatted as four-digit year, two-digit month and two-digit day joined by
                // hyphens.
                if (this._printDate.Equals(""))
                {
                    this._report.SetParameterValue(
                        "TPRINTDATE", 
                        System.DateTime.Now.ToString("yyyy-MM-dd"));
                }
                else
                {
                    this._report.SetParameterValue(
                        "TPRINTDATE", 
                        this._printDate);
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Three fixed range names from Constants.RdnameDef; the form's fields play no part.
        /// </summary>
        private void SetFormulaRangeInfo()
        {
            try
            {
                this._report.SetParameterValue("TRANGE", Constants.RdnameDef.TRANGENAME);
                this._report.SetParameterValue("TRANGE1", Constants.RdnameDef.TRANGE1NAME);
                this._report.SetParameterValue("TRANGE2", Constants.RdnameDef.TRANGE2NAME);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the local template file current with the database row for this name under GUBUN
        /// '재정'. The file is written when it is missing, or when its last-write time is older than
        /// the row's SDATE/STIME stamp. Any other case, and any failure, leaves the existing file
        /// as it is.
        /// </summary>
        private void MakeReportToLocal()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT *");
                strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.RIMAGE);
                // Single quotes in the name are doubled so the literal stays closed; a'b.frx is
                // sent as a''b.frx.
                strSql.AppendLine(" WHERE GUBUN ='재정' AND RFILENAME = '" + _reportName.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());

                // No table or no row: nothing is written, and Load still runs the Print* step
                // against whatever file is already local.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Only the first row is used, even if several rows match the name.
                DataTable dt = ds.Tables[0];
                Byte[] sampleObject = dt.Rows[0]["RIMAGE"] as Byte[];
                // A DBNull column turns into "" through ToString, so a missing date or time
                // reaches the early returns below and nothing is written.
                string sdate = dt.Rows[0]["SDATE"].ToString();
                string stime = dt.Rows[0]["STIME"].ToString();

                if (sdate.Equals(""))
                {
                    return;
                }

                if (stime.Equals(""))
                {
                    return;
                }

                // SDATE and STIME must join into exactly yyyy-MM-dd HH:mm:ss. Any other shape
                // throws FormatException, which goes to the catch and writes nothing.
                DateTime fileModTime = DateTime.ParseExact(sdate + " " + stime, "yyyy-MM-dd HH:mm:ss", null);

                // A null image column writes nothing, even when both stamps parsed.
                if (!(dt.Rows[0]["RIMAGE"] == System.DBNull.Value))
                {
                    // The same path the Print* methods load, so a write here changes what they
                    // show.
                    string reportFile = Constants.CASHREPORTSTORAGE + _reportName;
                    if (File.Exists(reportFile))
                    {
                        FileInfo fi = new FileInfo(reportFile);
                        string[] fileInfo = new string[4];
                        fileInfo[0] = fi.Name;
                        fileInfo[1] = fi.FullName;
                        fileInfo[2] = fi.LastWriteTime.ToString("yyyy-MM-dd");
                        fileInfo[3] = fi.LastWriteTime.ToString("HH:mm:ss");

                        // The local copy is replaced only when its last-write time is strictly
                        // older than the stored stamp; an equal time keeps it. After a rewrite the
                        // file's time is the current time, so later loads keep the file until the
                        // stored stamp moves past it.
                        if (fi.LastWriteTime < fileModTime)
                        {
                            // FileMode.Create truncates an existing file before the stored bytes
                            // are written over it.
                            FileStream fs = new FileStream(reportFile, FileMode.Create);
                            fs.Write(sampleObject, 0, sampleObject.Length);
                            fs.Close();
                        }
                    }
                    else
                    {
                        // A missing file is always written, whatever the stamp says.
                        FileStream fs = new FileStream(reportFile, FileMode.Create);
                        fs.Write(sampleObject, 0, sampleObject.Length);
                        fs.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors here are reported but do not stop Load, which goes on to the Print*
                // dispatch.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the same steps as MakeReportToLocal with GUBUN '교적' instead. The file lands in the
        /// same CASHREPORTSTORAGE folder and is loaded by PrintP.
        /// </summary>
        private void MakeMemReportToLocal()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT *");
                strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.RIMAGE);
                // Only the GUBUN value differs from MakeReportToLocal's query; the quote doubling
                // of the name is the same.
                strSql.AppendLine(" WHERE GUBUN ='교적' AND RFILENAME = '" + _reportName.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                DataTable dt = ds.Tables[0];
                Byte[] sampleObject = dt.Rows[0]["RIMAGE"] as Byte[];
                string sdate = dt.Rows[0]["SDATE"].ToString();
                string stime = dt.Rows[0]["STIME"].ToString();

                if (sdate.Equals(""))
                {
                    return;
                }

                if (stime.Equals(""))
                {
                    return;
                }

                // Uses the same exact stamp format as the other copy method. A differently shaped
                // date or time ends in the catch with no write.
                DateTime fileModTime = DateTime.ParseExact(sdate + " " + stime, "yyyy-MM-dd HH:mm:ss", null);

                if (!(dt.Rows[0]["RIMAGE"] == System.DBNull.Value))
                {
                    string reportFile = Constants.CASHREPORTSTORAGE + _reportName;
                    if (File.Exists(reportFile))
                    {
                        FileInfo fi = new FileInfo(reportFile);
                        string[] fileInfo = new string[4];
                        fileInfo[0] = fi.Name;
                        fileInfo[1] = fi.FullName;
                        fileInfo[2] = fi.LastWriteTime.ToString("yyyy-MM-dd");
                        fileInfo[3] = fi.LastWriteTime.ToString("HH:mm:ss");

                        // The same strict older-than test decides whether the barcode template is
                        // replaced.
                        if (fi.LastWriteTime < fileModTime)
                        {
                            FileStream fs = new FileStream(reportFile, FileMode.Create);
                            fs.Write(sampleObject, 0, sampleObject.Length);
                            fs.Close();
                        }
                    }
                    else
                    {
                        FileStream fs = new FileStream(reportFile, FileMode.Create);
                        fs.Write(sampleObject, 0, sampleObject.Length);
                        fs.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Sends only the default parameters, with no title, and runs no DoEvents delay. _dataTable
        /// is registered as SAMPLE_P, so barcode templates must define a source with that name.
        /// </summary>
        private void PrintP()
        {
            try
            {
                this._report = new Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.CASHREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();

                // This is the only path that registers the main table under a name other than
                // SAMPLE_CASH_IODETAIL1D.
                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                this._report.GetDataSource("SAMPLE_P").Enabled = true;

                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own controls, including preview1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.preview1 = new PreviewControl();
            this.SuspendLayout();

            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Dock = DockStyle.None;
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(514, 183);

            // 
            // preview1
            // 
            this.preview1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.preview1.Dock = DockStyle.Fill;
            this.preview1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.preview1.Location = new System.Drawing.Point(0, 0);
            this.preview1.Name = "preview1";
            this.preview1.Size = new System.Drawing.Size(857, 482);
            this.preview1.StatusbarVisible = false;
            this.preview1.TabIndex = 2;
            this.preview1.UIStyle = UIStyle.VisualStudio2005;

            // 
            // 새레포트출력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 482);
            this.Controls.Add(this.preview1);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "새레포트출력";
            this.Text = "새레포트출력";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.새레포트출력_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.preview1, 0);
            this.ResumeLayout(false);
        }
    }
}
