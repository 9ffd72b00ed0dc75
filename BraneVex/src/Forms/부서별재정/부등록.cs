/*
 * Maintains the team list for each fiscal year: a grid of rows from the TEAMDEF table plus an
 * entry panel for adding, editing and deleting one team. The year combo drives everything:
 * changing it reloads the grid, refills the first-level department list and proposes the next team
 * code. Choosing a first-level department fills the second-level list and looks up the group id
 * that is saved as TOPTEAMCODE. Clicking a grid row copies its values, including the hidden row
 * key U, into the panel, and update and delete use that key. After every write the grid is
 * reloaded, and the data-binding handler clears the current cell.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.부서별재정
{
    /// <summary>
    /// Form Name        : 부등록
    /// Form Description : 부를 등록하는 폼
    /// </summary>	
    public partial class 부등록 : DimodeBaseSDI
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public 부등록()
        {
            InitializeComponent();
        }
        #region System Default

        /// <summary>
        /// If setting the year text selects a list item, cboYear_SelectedIndexChanged runs at once,
        /// loading the grid and the next team code before the first-level list is filled here.
        /// </summary>
        private void 부등록_Load( object sender, EventArgs e )
        {
            try
            {
                DimodeUtils.DefineLists.FillYears( ref this.cboYear );
                this.cboYear.Text = Constants.Cash.CASHTHISYEAR;

                // Level 1 asks for top-level department names of the selected year; the empty
                // strings leave the lower levels unfiltered.
                CashCode.FillCashGroup( ref this.cboSection1, this.cboYear.Text, "", "", "", "", 1 );
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        private void 부등록_FormClosed( object sender, FormClosedEventArgs e )
        {

        }
        #endregion

        #region Event

        /// <summary>
        /// Inserts a new team row from the panel, then resets the panel for the next entry. Enter
        /// in the team-name box also routes here.
        /// </summary>
        private void btnSave_Click( object sender, EventArgs e )
        {
            try
            {
                if( this.txtTeamcode.Text.Trim().Equals( "" ) )
                {
                    this.InformationMessage( "팀 코드를 입력해주세요." );
                    return;
                }

                if( this.txtTeamName.Text.Trim().Equals( "" ) )
                {
                    this.InformationMessage( "팀 명칭을 입력해주세요." );
                    return;
                }

                // Items.Count is never negative, so a first-level department must be selected on
                // every save.
                if( this.cboSection1.Items.Count > -1 )
                {
                    if( this.cboSection1.SelectedIndex < 0 )
                    {
                        this.InformationMessage( "1단계 부서를 선택해주세요." );
                        return;
                    }
                }

                // A second-level choice is required only when the chosen first-level department
                // has sub-departments in the list.
                if( this.cboSection2.Items.Count > 0 )
                {
                    if( this.cboSection2.SelectedIndex < 0 )
                    {
                        this.InformationMessage( "2단계 부서를 선택해주세요." );
                        return;
                    }
                }

                ArrayList columns = new ArrayList();
                // TOPTEAMCODE comes from the group id that the department combos' handlers put
                // into the hidden txtCashGroupid box, not from the visible combo text.
                columns.Add( new DictionaryEntry( "TOPTEAMCODE", Convert.ToInt32( Code.GetZero( this.txtCashGroupid.Text ) ) ) );
                columns.Add( new DictionaryEntry( "TEAMCODE", this.txtTeamcode.Text.Trim() ) );
                columns.Add( new DictionaryEntry( "NAME", this.txtTeamName.Text.Trim() ) );
                columns.Add( new DictionaryEntry( "SECTION1", this.cboSection1.Text.Trim() ) );
                columns.Add( new DictionaryEntry( "SECTION2", this.cboSection2.Text.Trim() ) );
                columns.Add( new DictionaryEntry( "YEAR", Convert.ToInt32( this.cboYear.Text ) ) );
                // The check box's star form is stored in USE; the designer pairs a checked state
                // with "*" and an unchecked one with "".
                columns.Add( new DictionaryEntry( "USE", this.chkUse.CheckedByStar ) );
                string sql = SQLStringBuilder.GetInsertClause( Constants.TableNames.TEAMDEF, columns );
                int res = DataAccess.Execute( sql, this.Name, "등록" );
                this.lbStatus.Text = "자료 등록을 완료되었습니다.";

                // With chkNoClear ticked, the department choices and group id stay in place, so
                // several teams can be entered under one department in a row.
                if( this.chkNoClear.Checked ) { }
                else
                {
                    this.cboSection1.SelectedIndex = -1;
                    this.cboSection1.Text = string.Empty;
                    this.cboSection2.SelectedIndex = -1;
                    this.cboSection2.Text = string.Empty;
                    this.txtCashGroupid.Text = "";
                }
                this.txtTeamcode.Text = "";
                this.txtTeamName.Text = "";

                // Reload first so that GetNextTeamCode sees the row just inserted; it then fills
                // the code box that was cleared above.
                FillData( this.cboYear.Text );
                this.ApplyStyle_TeamDef();
                this.GetNextTeamCode();

                this.txtU.Text = "";
                
                // Focus goes back to the name box, so typing a name and pressing Enter adds the
                // next team.
                this.ActiveControl = this.txtTeamName;
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected grid row by its U key after the user confirms.
        /// </summary>
        private void btnDeleteRow_Click( object sender, EventArgs e )
        {
            try
            {
                if( this.dtgvData.CurrentRow == null )
                {
                    this.InformationMessage( "삭제할 데이터를 선택해주세요" );
                    return;
                }

                DialogResult confirm = this.ConfirmMessage( "선택하신 내역을 정말로 지우시겠습니까?" );
                if( confirm != DialogResult.OK ) return;

                ArrayList columns = new ArrayList();
                // Only the U column is used as the delete condition, so just the one row with that
                // key is targeted.
                columns.Add( new DictionaryEntry( "U", this.dtgvData.CurrentRow.Cells["U"].Value.ToString() ) );

                if( columns.Count > 0 )
                {
                    string sql = SQLStringBuilder.GetDeleteClause( Constants.TableNames.TEAMDEF, columns, SQLStringBuilder.AndOr.And );
                    int res = DataAccess.Execute( sql, this.Name, "저장" );

                    // The index is read before FillData rebinds the grid, because the rebind
                    // replaces the rows and clears the current cell.
                    int rowindex = this.dtgvData.CurrentRow.Index;
                    FillData(this.cboYear.Text);
                    this.ApplyStyle_TeamDef();
                    // This moves the selection to the row above the deleted one, or to the first
                    // row. Example: deleting index 3 selects index 2, and deleting index 0 selects
                    // index 0.
                    if (rowindex == 0) rowindex++;
                    if (this.dtgvData.Rows.Count != 0) this.dtgvData.CurrentCell = this.dtgvData.Rows[rowindex - 1].Cells[0];
                    this.lbStatus.Text = "자료 삭제를 완료되었습니다.";

                    // The clear handler also sets CurrentCell to null, so the panel is blank and
                    // no row stays selected after a delete.
                    this.btnLv1Clear_Click(sender, e);
                    this.dtgvData.CurrentCell = null;
                }
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            try
            {
                this.Close();
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs only when a real year item is selected; an index of -1 leaves the grid and lists as
        /// they were.
        /// </summary>
        private void cboYear_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                if( this.cboYear.SelectedIndex > -1 )
                {
                    FillData( this.cboYear.Text );
                    this.ApplyStyle_TeamDef();

                    // The department list depends on the year, so it is rebuilt and both
                    // department combos are emptied so that no department from the previous year
                    // remains selected.
                    CashCode.FillCashGroup( ref this.cboSection1, this.cboYear.Text, "", "", "", "", 1 );

                    this.cboSection1.SelectedIndex = -1;
                    this.cboSection1.Text = string.Empty;
                    this.cboSection2.SelectedIndex = -1;
                    this.cboSection2.Text = string.Empty;

                    // This comes after FillData so that the proposed code reflects the newly
                    // selected year.
                    this.GetNextTeamCode();
                }
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds every TEAMDEF row of the given year to the grid, ordered by parent code and then
        /// team code.
        /// </summary>
        private void FillData( string year )
        {
            try
            {
                int yearValue;
                // A year that does not parse leaves yearValue at 0, so the query then matches only
                // rows whose YEAR is 0.
                int.TryParse( year, out yearValue );

                StringBuilder sql = new StringBuilder();
                sql.AppendLine( " SELECT TEAMCODE,NAME,TOPTEAMCODE,SECTION1,SECTION2,[USE],YEAR, U " );
                sql.AppendLine( " FROM " + Constants.TableNames.TEAMDEF );
                sql.AppendLine( " WHERE YEAR = '" + yearValue + "' " );
                sql.AppendLine( " ORDER BY TOPTEAMCODE,TEAMCODE" );

                DataSet ds = DataAccess.GetDataSet( sql.ToString() );
                // Setting DataSource raises DataBindingComplete, which clears the current cell;
                // callers reapply ApplyStyle_TeamDef afterwards because the rebind brings back the
                // raw column names.
                this.dtgvData.DataSource = ds.Tables[0];
               
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// 그리드뷰의 폰트및 기타 설정
        /// </summary>
        private void ApplyStyle_TeamDef()
        {
            try
            {
                dtgvData.SortDisable();
                // Eight header labels and seven widths are passed in column order; any exception
                // in this method is swallowed, so a failure here leaves the grid unstyled without
                // a message.
                dtgvData.ColumnsLabelText("팀코드", "팀명", "상위부서코드", "부서명칭1", "부서명칭2", "사용여부", "년도", "일련번호");
                dtgvData.ColumnsSize(80, 150, 70, 150, 150, 45, 70);
                this.dtgvData.Columns["USE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the panel and clears U, so a later update does nothing until a grid row is
        /// clicked again.
        /// </summary>
        private void btnLv1Clear_Click( object sender, EventArgs e )
        {
            try
            {
                this.txtU.Text = "";

                this.txtTeamcode.Text = "";
                this.txtTeamName.Text = "";
                this.txtCashGroupid.Text = "";
                this.cboSection1.SelectedIndex = -1;
                this.cboSection1.Text = string.Empty;
                this.cboSection2.SelectedIndex = -1;
                this.cboSection2.Text = string.Empty;
                // Restores the designer default, in which a new team is marked as in use.
                this.chkUse.Checked = true;
                this.dtgvData.CurrentCell = null;

                GetNextTeamCode();
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returning on -1 matters because clearing the combo elsewhere raises this event, and the
        /// lookups below need a selected department.
        /// </summary>
        private void cboSection1_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                if( this.cboSection1.SelectedIndex == -1 )
                {
                    return;
                }

                // Level 2 lists the sub-departments under the chosen first-level name; the group
                // id taken from the first level alone is later refined by the second-level
                // handler.
                CashCode.FillCashGroup( ref this.cboSection2, this.cboYear.Text, this.cboSection1.Text, "", "", "", 2 );
                this.txtCashGroupid.Text = CashCode.GetCashGroupid( this.cboYear.Text, this.cboSection1.Text, "", "", "" );
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Leaves the grid with no current row after every load, so update and delete need an
        /// explicit click first.
        /// </summary>
        private void dtgvData_DataBindingComplete( object sender, DataGridViewBindingCompleteEventArgs e )
        {
            try
            {
                this.dtgvData.CurrentCell = null;
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// The group id is recomputed from both levels, so a second-level choice replaces the id
        /// that was set by the first level.
        /// </summary>
        private void cboSection2_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                if( this.cboSection1.SelectedIndex == -1 )
                {
                    return;
                }

                this.txtCashGroupid.Text = CashCode.GetCashGroupid( this.cboYear.Text, this.cboSection1.Text, this.cboSection2.Text, "", "" );
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the clicked row into the panel and keeps its U key for update and delete.
        /// </summary>
        private void dtgvData_Click( object sender, EventArgs e )
        {
            try
            {
                if( this.dtgvData.CurrentRow == null ) return;
                if( this.dtgvData.CurrentRow.Index == -1 ) return;

                string teamcode = this.dtgvData.CurrentRow.Cells["TEAMCODE"].Value.ToString();
                string name = this.dtgvData.CurrentRow.Cells["NAME"].Value.ToString();

                this.txtTeamcode.Text = teamcode;
                this.txtTeamName.Text = name;
                this.txtU.Text = this.dtgvData.CurrentRow.Cells["U"].Value.ToString();
                // The stored star value sets the check box directly.
                this.chkUse.CheckedByStar = this.dtgvData.CurrentRow.Cells["USE"].Value.ToString();
                // Setting this text raises cboSection1_SelectedIndexChanged, which refills
                // cboSection2 and the group id; cboSection2 is set only afterwards, so its value
                // must be in the refilled list.
                this.cboSection1.Text = this.dtgvData.CurrentRow.Cells["SECTION1"].Value.ToString();
                this.cboSection2.Text = this.dtgvData.CurrentRow.Cells["SECTION2"].Value.ToString();
                // The grid holds only the selected year's rows, so this normally leaves the year,
                // and the grid, unchanged.
                this.cboYear.Text = this.dtgvData.CurrentRow.Cells["YEAR"].Value.ToString();

            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Proposes a team code of the highest numeric TEAMCODE of the year plus 10. Example: if
        /// the largest code is 100050, the box gets 100060.
        /// </summary>
        private void GetNextTeamCode()
        {
            try
            {
                string year = this.cboYear.Text;
                if( year.Equals( "" ) )
                {
                    // An empty year is replaced so that TryParse yields a number for the query.
                    year = "-9999";
                }

                int yearValue;
                int.TryParse( year, out yearValue );

                StringBuilder sql = new StringBuilder();
                // Only codes that SQL Server's isnumeric accepts count towards MAX, so any
                // non-numeric codes do not affect the next value.
                sql.AppendLine( " SELECT MAX(TEAMCODE) + 10 " );
                sql.AppendLine( " FROM " + Constants.TableNames.TEAMDEF );
                sql.AppendLine( " WHERE isnumeric(teamcode) = 1 AND YEAR = '" + yearValue + "' " );

                DataSet ds = DataAccess.GetDataSet( sql.ToString() );
                // No table, no row, or a result that converts to 0 (as when the year has no
                // numeric codes) all fall back to the same starting code.
                if( ds.Tables.Count == 0 )
                {
                    this.txtTeamcode.Text = "100010";
                }
                else
                {
                    if( ds.Tables[0].Rows.Count > 0 )
                    {
                        // When the year has no numeric codes, MAX yields NULL and the cell text is
                        // empty, so this result leads to the fallback.
                        decimal dec = Convert.ToDecimal( Code.GetZero( ds.Tables[0].Rows[0][0].ToString() ) );
                        if( dec == 0m )
                        {
                            this.txtTeamcode.Text = "100010";
                        }
                        else
                        {
                            this.txtTeamcode.Text = dec.ToString();
                        }
                    }
                    else
                    {
                        this.txtTeamcode.Text = "100010";
                    }
                }
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
        }

        /// <summary>
        /// Copies all team rows of the previous year into the selected year in one INSERT…SELECT,
        /// writing the selected year into each copied row.
        /// </summary>
        private void btnCopy_Click( object sender, EventArgs e )
        {
            try
            {
                // Example: with 2024 selected, year becomes 2023; rows where year is 2023 are
                // copied with year '2024'.
                int year = Convert.ToInt32( this.cboYear.Text ) - 1;
                DialogResult dr = this.ConfirmMessage(year + "년도의 자료를 " + this.cboYear.Text + "년도로 복사 하시겠습니까?");
                if( dr != DialogResult.OK ) return;

                string sql = " insert into " + Constants.TableNames.TEAMDEF + "(teamcode,topteamcode,name,section1,section2,[use],[year])" +
                             Environment.NewLine +
                             "select teamcode,topteamcode,name,section1,section2,[use],'" + ( year + 1 ) + "' from teamdef where [year] = '" + year + "'";

                // Zero affected rows is treated as an error, which also covers a previous year
                // that has no teams.
                int res = DataAccess.Execute( sql, this.Name, "항목복사", Constants.Login.USERPID, Constants.Login.USERNAME );
                if( res == 0 ) throw new Exception( "DB처리시 문제가 발생하였습니다." );

                FillData( this.cboYear.Text );
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Key value 13 is Enter, which saves the entry the same way as the register button.
        /// </summary>
        private void txtTeamName_KeyDown( object sender, KeyEventArgs e )
        {
            try
            {
                if( e.KeyValue == 13 )
                {
                    btnSave_Click( sender, e );
                }
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the row whose U key was loaded by a grid click; the checks match the save
        /// handler.
        /// </summary>
        private void btnUpdate_Click( object sender, EventArgs e )
        {
            try
            {
                if( this.dtgvData.CurrentRow == null )
                {
                    this.InformationMessage( "수정할 내용을 선택해주세요.", this.IsSound );
                    return;
                }

                if( this.txtTeamcode.Text.Trim().Equals( "" ) )
                {
                    this.InformationMessage( "팀 코드를 입력해주세요." );
                    return;
                }

                if( this.txtTeamName.Text.Trim().Equals( "" ) )
                {
                    this.InformationMessage( "팀 명칭을 입력해주세요." );
                    return;
                }

                if( this.cboSection1.Items.Count > -1 )
                {
                    if( this.cboSection1.SelectedIndex < 0 )
                    {
                        this.InformationMessage( "1단계 부서를 선택해주세요." );
                        return;
                    }
                }
                if( this.cboSection2.Items.Count > 0 )
                {
                    if( this.cboSection2.SelectedIndex < 0 )
                    {
                        this.InformationMessage( "2단계 부서를 선택해주세요." );
                        return;
                    }
                }

                int rowindex = -1;
                // Without a U key, as after clearing the panel, the method ends without a message.
                if( !this.txtU.Text.Trim().Equals( "" ) )
                {
                    rowindex = this.dtgvData.CurrentRow.Index;

                    ArrayList columns = new ArrayList();
                    columns.Add( new DictionaryEntry( "TOPTEAMCODE", Convert.ToInt32( Code.GetZero( this.txtCashGroupid.Text ) ) ) );
                    columns.Add( new DictionaryEntry( "TEAMCODE", this.txtTeamcode.Text.Trim() ) );
                    columns.Add( new DictionaryEntry( "NAME", this.txtTeamName.Text.Trim() ) );
                    columns.Add( new DictionaryEntry( "SECTION1", this.cboSection1.Text.Trim() ) );
                    columns.Add( new DictionaryEntry( "SECTION2", this.cboSection2.Text.Trim() ) );
                    columns.Add( new DictionaryEntry( "YEAR", Convert.ToInt32( this.cboYear.Text ) ) );
                    columns.Add( new DictionaryEntry( "USE", this.chkUse.CheckedByStar ) );

                    // The U key alone identifies the row to update.
                    ArrayList where = new ArrayList();
                    where.Add( new DictionaryEntry( "U", this.txtU.Text.Trim() ) );

                    string sql = SQLStringBuilder.GetUpdateClause( Constants.TableNames.TEAMDEF, columns, where, SQLStringBuilder.AndOr.And );
                    int res = DataAccess.Execute( sql, this.Name, "등록" );
                    this.lbStatus.Text = "자료 수정을 완료되었습니다.";

                    FillData(this.cboYear.Text);
                    this.ApplyStyle_TeamDef();

                    // The same grid position is reselected after the reload; if the edit changes
                    // TOPTEAMCODE or TEAMCODE, the sort order can put a different record at that
                    // position.
                    if( rowindex > -1)
                    {
                        this.dtgvData.CurrentCell = this.dtgvData.Rows[rowindex].Cells[0];
                    }
                }
            }
            catch( Exception ex )
            {
                this.DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }
        #endregion

    }
}
