/*
 * A form that loads seven finance position names from the first row of the table named by
 * TableNames.DEFNAME into text boxes and writes edited values back to that row. Loading runs on
 * form load after CheckInstallPassword, unless _blExit is then set, in which case the form closes
 * instead; the read button repeats the load. The result stays in _dataSet, and saving depends on
 * it, because the loaded row's "U" value becomes the update condition, so a load must come before
 * any save.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using CodeVendor.Controls;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.설치
{
    public partial class 디비패스 : DimodeBaseSDI
    {
        #region 멤버변수

        /// <summary>
        /// Holds the last query result; save runs only while this is non-null and takes row 0's key
        /// from it.
        /// </summary>
        private DataSet _dataSet = null;
        private string TableName = "";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="디비패스"/> class.
        /// </summary>
        public 디비패스()
        {
            InitializeComponent();

            InitData();
        }

        // 데이터 초기화
        private void InitData()
        {
            // Both the select and the update on this form target this table name.
            this.TableName = TableNames.DEFNAME;
        }

        #region 화면 이벤트

        //Form_Load
        private void 디비패스_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();

                // Checked before any query, so a failed install check closes the form without
                // touching the database.
                if (_blExit)
                {
                    this.Close();
                    return;
                }

                this.FillConnectionInfo();
                this.FillCashSignLine();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //btnDefaultSetting_Click
        private void btnDefaultSetting_Click(object sender, EventArgs e)
        {
            SetDefaulInfo();
        }

        //btnRead_Click
        private void btnRead_Click(object sender, EventArgs e)
        {
            FillCashSignLine();
        }

        #endregion

        /// <summary>
        /// 기본정보로 세팅
        /// </summary>
        private void SetDefaulInfo()
        {
        }

        /// <summary>
        /// DB연결 정보를 화면에 표시
        /// </summary>
        private void FillConnectionInfo()
        {
        }

        /// <summary>
        /// 서명 선을 화면에 표시
        /// </summary>
        private void FillCashSignLine()
        {
            this._dataSet = null;
            string ls_sqlstmt = string.Empty;

            try
            {
                this._dataSet = new DataSet();

                // Only the first row of the result is used and any further rows are ignored.
                // Exceptions are not caught in this method; during load, the load handler's catch
                // reports them. If this call throws, the field keeps the empty DataSet made just
                // above, so it is still non-null.
                this._dataSet = DataAccess.GetDataSet("SELECT * FROM " + this.TableName);

                // With zero rows the text boxes keep whatever text they already had.
                if (this._dataSet.Tables[0].Rows.Count > 0)
                {
                    this.txtCashPosition1.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION1"].ToString();
                    this.txtCashPosition2.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION2"].ToString();
                    this.txtCashPosition3.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION3"].ToString();
                    this.txtCashPosition4.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION4"].ToString();
                    this.txtCashPosition5.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION5"].ToString();
                    this.txtCashPosition6.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION6"].ToString();
                    this.txtCashPosition7.Text = this._dataSet.Tables[0].Rows[0]["CASHPOSITION7"].ToString();
                }
            }
            finally
            {
                // Disposing leaves the field's reference in place, so save still finds it non-null
                // and reads its first row.
                if (this._dataSet != null)
                    this._dataSet.Dispose();
            }
        }

        //btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any load has assigned the field, clicking save does nothing and shows no
                // message.
                if (this._dataSet != null)
                {
                    ArrayList columns = new ArrayList();
                    columns.Add(new DictionaryEntry("CASHPOSITION1", this.txtCashPosition1.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION2", this.txtCashPosition2.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION3", this.txtCashPosition3.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION4", this.txtCashPosition4.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION5", this.txtCashPosition5.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION6", this.txtCashPosition6.Text));
                    columns.Add(new DictionaryEntry("CASHPOSITION7", this.txtCashPosition7.Text));

                    ArrayList conditions = new ArrayList();
                    // The update is limited to rows whose U equals the loaded first row's U. If no
                    // row was loaded, Rows[0] throws and the catch below displays the error.
                    conditions.Add(new DictionaryEntry("U", this._dataSet.Tables[0].Rows[0]["U"].ToString()));

                    string ls_sqlstmt = SQLStringBuilder.GetUpdateClause(this.TableName, columns, conditions);
                    // The form name and the clicked button's text are passed along with the
                    // statement.
                    int result = DataAccess.Execute(ls_sqlstmt, this.Name, ((DimodeButton)sender).Text);

                    // Reached only when Execute returns without throwing, so a failed update skips
                    // this call and the completion message.
                    Constants.Cash.SetCashPosition();

                    InformationMessage("자료 처리가 완료 되었습니다.");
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

        //닫기_Click
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also gives this button DialogResult Cancel.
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
    }
}
