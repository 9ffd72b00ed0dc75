/*
 * A print-options dialog that turns data tables handed in by its caller into report windows. The
 * caller fills the public fields and then shows the form. Load restores the title and subtitle
 * from the registry and decides which report-type buttons are visible, and FormClosed writes the
 * two texts back. Each report-type button's CheckedChanged handler resets the title and output
 * target through ShowHideControl. btnPrint_Click runs one PrintType method for the checked button,
 * and that method fills a 새레포트출력 with title, span, table, output mode and .frx file name, then
 * shows it, but only when USEFASTREPORT is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraneVex.Forms.인쇄
{
    public class 분개장인쇄 : DimodeBaseSDI
    {
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        IxveNix.Win.Controls.DimodeRadioButton radioPrinter;
        IxveNix.Win.Controls.DimodeRadioButton radioScreen;
        IxveNix.Win.Controls.DimodeButton btnClose;
        IxveNix.Win.Controls.DimodeButton btnPrint;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType2;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType1;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType3;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType4;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType5;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        IxveNix.Win.Controls.DimodeTextBox txtSubTitle1;
        IxveNix.Win.Controls.DimodeLabel lblSusTitle;
        IxveNix.Win.Controls.DimodeTextBox txtTitle;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType22;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType6;
        IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;

        /// <summary>
        /// Set by the caller before the form is shown. _printData5 feeds PrintType1, PrintType2,
        /// PrintType22 and PrintType3, and _printData4 feeds PrintType4 for both the type 4 and
        /// type 6 buttons. _printDataAll feeds PrintType5, and _printData6 feeds PrintType6, which
        /// the type 7 button runs.
        /// </summary>
        public DataTable _printData3 = null;
        public DataTable _printData4 = null;
        public DataTable _printData5 = null;
        public DataTable _printData6 = null;
        public string _SectionTitle = null;
        public DataTable _printDataAll = null;
        /// <summary>
        /// Passed unchanged as _span to every report window.
        /// </summary>
        public string _span = "";
        /// <summary>
        /// Comma-grouped number text that PrintType4 converts to decimal; an empty string means 0.
        /// </summary>
        public string _formulaSecsum = "";
        public string _formulaAfterchong = "";
        /// <summary>
        /// Copied into the subtitle box on Load and also sent as _title1 by PrintType6.
        /// </summary>
        public string _formulaSectitle = "";
        /// <summary>
        /// When true, Load hides types 1, 2, 22, 3 and 5, shows type 6 and preselects type 4, so
        /// only the two PrintType4 reports remain, plus type 7 where it is visible.
        /// </summary>
        public bool _isReceiptsDetailYN = false;  //특별헌금 내역 확인 여부

        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 분개장인쇄()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Tests the buttons in a fixed order and runs at most one report: the first checked button
        /// wins, and nothing happens if none matches. The PrintType methods catch their own
        /// exceptions, so this handler has no catch.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (radioPrintType1.Checked)
                {
                    PrintType1();
                }

                else if (radioPrintType2.Checked)
                {
                    PrintType2();
                }
                else if (radioPrintType22.Checked)
                {
                    PrintType22();
                }
                else if (radioPrintType3.Checked)
                {
                    PrintType3();
                }
                else if (radioPrintType4.Checked || radioPrintType6.Checked)
                {
                    // Type 4 and type 6 share one method, which reads the two buttons again to
                    // choose the .frx file.
                    PrintType4();
                }
                else if (radioPrintType5.Checked)
                {
                    // Only this type checks its table before showing a report; for the others a
                    // null or empty table goes straight to the report window.
                    if (_printDataAll == null || _printDataAll.Rows.Count == 0)
                    {
                        this.InformationMessage("출력할 내용이 없습니다.");
                        return;
                    }

                    PrintType5();
                }
                else if (radioPrintType7.Checked)
                {
                    // The type 7 button maps to PrintType6, not to a method of its own number.
                    PrintType6();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds "3sec8.frx" from _printData5 with title and span but no subtitle. Output goes to
        /// the printer when radioPrinter is checked and to the screen otherwise. When USEFASTREPORT
        /// is false the method does nothing and shows no message.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printData5;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._reportName = "3sec8.frx";
                    oNewReport.Show();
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
        /// Same as PrintType1 except that the report file is "3sec8_1.frx".
        /// </summary>
        private void PrintType2()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printData5;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._reportName = "3sec8_1.frx";
                    oNewReport.Show();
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
        /// Same as PrintType1 except that the report file is "3sec8_2.frx".
        /// </summary>
        private void PrintType22()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printData5;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._reportName = "3sec8_2.frx";
                    oNewReport.Show();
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
        /// Like PrintType1, but also passes the subtitle box text and uses "3sec1.frx".
        /// </summary>
        private void PrintType3()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._subTitle = txtSubTitle1.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printData5;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._reportName = "3sec1.frx";
                    oNewReport.Show();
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
        /// Serves type 4 ("sec4.frx") and type 6 ("span2.frx"), both from _printData4. It passes
        /// title, subtitle and span, plus the two totals converted from their text fields.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._subTitle = txtSubTitle1.Text;
                    oNewReport._span = _span;
                    if (_formulaSecsum.Equals(""))
                    {
                        oNewReport._formulaSecsum = 0;
                    }
                    else
                    {
                        // Commas are removed before conversion, so "1,234,500" becomes 1234500m.
                        // Text that is still not a number throws FormatException, which the catch
                        // below shows through DisplayError, and then no report opens.
                        oNewReport._formulaSecsum = Convert.ToDecimal(_formulaSecsum.Replace(",", ""));
                    }

                    if (_formulaAfterchong.Equals(""))
                    {
                        oNewReport._formulaAfterchong = 0;
                    }
                    else
                    {
                        oNewReport._formulaAfterchong = Convert.ToDecimal(_formulaAfterchong.Replace(",", ""));
                    }
                    
                    oNewReport._dataTable = _printData4;
                    oNewReport._printMode = b_PrintMode;
                    if (radioPrintType4.Checked)
                    {
                        oNewReport._reportName = "sec4.frx";
                    }
                    else if (radioPrintType6.Checked) //특별헌금 내역 디테일
                    {
                        oNewReport._reportName = "span2.frx";
                    }

                    oNewReport.Show();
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
        /// Prints every item at once with "3sec10.frx" from _printDataAll; btnPrint_Click has
        /// already rejected a null or empty table before calling this.
        /// </summary>
        private void PrintType5()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._subTitle = txtSubTitle1.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printDataAll;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._reportName = "3sec10.frx";
                    oNewReport.Show();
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
        /// Runs for the type 7 button and builds "3sec8_3.frx" from _printData6. It passes
        /// _formulaSectitle as _title1 alongside the subtitle box text.
        /// </summary>
        private void PrintType6()
        {
            try
            {
                bool b_PrintMode = false;
                if (radioPrinter.Checked == true) b_PrintMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 oNewReport = new BraneVex.Forms.공통.새레포트출력();

                    oNewReport._title = txtTitle.Text;
                    oNewReport._subTitle = txtSubTitle1.Text;
                    oNewReport._span = _span;
                    oNewReport._dataTable = _printData6;
                    oNewReport._printMode = b_PrintMode;
                    oNewReport._title1 = _formulaSectitle;
                    oNewReport._reportName = "3sec8_3.frx";
                    oNewReport.Show();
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
        /// Order matters here: registry values load first, then the buttons are set up, then the
        /// default title is applied and the subtitle is overridden.
        /// </summary>
        private void 분개장인쇄_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Restores the title and subtitle that were saved under JOURNALPRINT when the form
                // was last closed.
                GetReistryInformation();

                if (_isReceiptsDetailYN)
                {
                    radioPrintType1.Visible = false;
                    radioPrintType2.Visible = false;
                    radioPrintType22.Visible = false;
                    radioPrintType3.Visible = false;
                    radioPrintType5.Visible = false;
                    radioPrintType6.Visible = true;
                    // Checking type 4 here can raise its CheckedChanged handler, which calls
                    // ShowHideControl and replaces the registry title with that type's default
                    // title.
                    radioPrintType4.Checked = true;
                }
                else
                {
                    radioPrintType6.Visible = false;
                }

                // Type 7 is offered only when the environment code is exactly "spck".
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("spck")) radioPrintType7.Visible = true;
                else radioPrintType7.Visible = false;
                
                // Supplies a default only if the title is still empty after the registry read and
                // any handler that ran above.
                if (txtTitle.Text.Equals(""))
                {
                    txtTitle.Text = "분개장인쇄";
                }
                // The caller's section title replaces the subtitle read from the registry, even
                // when it is empty. The subtitle saved on close is therefore whatever the box
                // holds at that moment.
                txtSubTitle1.Text = _formulaSectitle;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the current title and subtitle so the next Load can restore them.
        /// </summary>
        private void 분개장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        /// <summary>
        /// Reads both texts from the profile store named by Constants.REGISTERNAME. A failure is
        /// shown through DisplayError, and Load then continues.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                txtTitle.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "JOURNALPRINT", "TITLE");
                txtSubTitle1.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "JOURNALPRINT", "SUBTITLE");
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
        /// Mirrors GetReistryInformation, writing the same two keys under JOURNALPRINT.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "JOURNALPRINT", "TITLE", txtTitle.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "JOURNALPRINT", "SUBTITLE", txtSubTitle1.Text);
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
        /// Called by every report-type handler. It sets the title to the type's default, shows both
        /// output buttons and switches output back to screen, so a printer choice must be made
        /// after picking the type. Only "common" shows the subtitle label and box; any other value
        /// leaves their visibility as it was.
        /// </summary>
        private void ShowHideControl(string data, string title)
        {
            try
            {
                txtTitle.Text = title;
                radioScreen.Visible = true;
                radioScreen.Checked = true;
                radioScreen.Checked = true;
                radioPrinter.Visible = true;

                if (data.Equals("common"))
                {
                    lblSusTitle.Visible = true;
                    txtSubTitle1.Visible = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The handlers do not look at Checked, so whichever handler runs last decides the title.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "전체헌금통계");
        }

        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type2", "헌금통계");
        }

        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "약식 분계장");
        }

        private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "약식분개장");
        }

        private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "약식");
        }

        /// <summary>
        /// Type 22 passes "type2" like type 2, so the subtitle controls keep their current
        /// visibility.
        /// </summary>
        private void radioPrintType22_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type2", "계정원장");
        }

        /// <summary>
        /// radioPrintType6 has no CheckedChanged handler wired, so choosing it keeps the current
        /// title and output setting.
        /// </summary>
        private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "부서 항목별 보고서");
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components before the base form runs its own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(분개장인쇄));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrintType7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrinter = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioScreen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtSubTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSusTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(420, 423);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType7);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType6);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType22);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType5);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType4);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType3);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "문서형식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(331, 200);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioPrintType7.Location = new System.Drawing.Point(18, 167);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType7.TabIndex = 8;
            this.radioPrintType7.Text = "항목결산";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType6.Location = new System.Drawing.Point(128, 122);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(107, 16);
            this.radioPrintType6.TabIndex = 7;
            this.radioPrintType6.Text = "헌금수납부원장";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            // 
            // radioPrintType22
            // 
            this.radioPrintType22.AutoSize = true;
            this.radioPrintType22.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType22.Location = new System.Drawing.Point(18, 76);
            this.radioPrintType22.Name = "radioPrintType22";
            this.radioPrintType22.Size = new System.Drawing.Size(53, 16);
            this.radioPrintType22.TabIndex = 6;
            this.radioPrintType22.Text = "원장2";
            this.radioPrintType22.UseVisualStyleBackColor = true;
            this.radioPrintType22.CheckedChanged += new System.EventHandler(this.radioPrintType22_CheckedChanged);
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType5.Location = new System.Drawing.Point(18, 145);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(153, 16);
            this.radioPrintType5.TabIndex = 5;
            this.radioPrintType5.Text = "원장(전 항목 일괄 인쇄)";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType4.Location = new System.Drawing.Point(18, 122);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(81, 16);
            this.radioPrintType4.TabIndex = 4;
            this.radioPrintType4.Text = "약식(일별)";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioPrintType3.Location = new System.Drawing.Point(18, 99);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "약식";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(18, 53);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(53, 16);
            this.radioPrintType2.TabIndex = 2;
            this.radioPrintType2.Text = "원장1";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            this.radioPrintType2.CheckedChanged += new System.EventHandler(this.radioPrintType2_CheckedChanged);
            // 
            // radioPrintType1
            // 
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new System.Drawing.Point(18, 30);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType1.TabIndex = 1;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "원장";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            this.radioPrintType1.CheckedChanged += new System.EventHandler(this.radioPrintType1_CheckedChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "인쇄방향";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 323);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(331, 95);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
            this.radioPrinter.Location = new System.Drawing.Point(36, 58);
            this.radioPrinter.Name = "radioPrinter";
            this.radioPrinter.Size = new System.Drawing.Size(59, 16);
            this.radioPrinter.TabIndex = 1;
            this.radioPrinter.Text = "프린터";
            this.radioPrinter.UseVisualStyleBackColor = true;
            // 
            // radioScreen
            // 
            this.radioScreen.AutoSize = true;
            this.radioScreen.BackColor = System.Drawing.Color.Transparent;
            this.radioScreen.Checked = true;
            this.radioScreen.Location = new System.Drawing.Point(36, 36);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new System.Drawing.Size(47, 16);
            this.radioScreen.TabIndex = 0;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면";
            this.radioScreen.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(338, 42);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.확인;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 129;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.인쇄;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(338, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.확인;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.txtSubTitle1);
            this.dimodeGroupBox3.Controls.Add(this.lblSusTitle);
            this.dimodeGroupBox3.Controls.Add(this.txtTitle);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "문서제목";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(5, 210);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(331, 107);
            this.dimodeGroupBox3.TabIndex = 131;
            // 
            // txtSubTitle1
            // 
            this.txtSubTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle1.Location = new System.Drawing.Point(110, 57);
            this.txtSubTitle1.Name = "txtSubTitle1";
            this.txtSubTitle1.Size = new System.Drawing.Size(198, 21);
            this.txtSubTitle1.TabIndex = 136;
            this.txtSubTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.문자열;
            // 
            // lblSusTitle
            // 
            this.lblSusTitle.AutoSize = true;
            this.lblSusTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSusTitle.Location = new System.Drawing.Point(7, 61);
            this.lblSusTitle.Name = "lblSusTitle";
            this.lblSusTitle.Size = new System.Drawing.Size(97, 12);
            this.lblSusTitle.TabIndex = 135;
            this.lblSusTitle.Text = "인쇄 양식 소제목";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(95, 31);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(213, 21);
            this.txtTitle.TabIndex = 5;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.문자열;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(7, 35);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            // 
            // 분개장인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 423);
            this.Name = "분개장인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분개장인쇄";
            this.Load += new System.EventHandler(this.분개장인쇄_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.분개장인쇄_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
