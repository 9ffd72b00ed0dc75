/*
 * Lists the menu groups of subsystem 2 from MenuGroupInfo in a grid, shows the selected group in
 * an edit panel, and adds, renames or deletes groups. The data load is wired to the Load event of
 * dimodeGroupBoxFill1, and it runs the password check before FillGridViewInfo fills the grid. A
 * cell click copies the current grid row into the panel through FillPanelInfo. The add, modify and
 * delete handlers build SQL with SQLStringBuilder, run it through DataAccess.Execute, reload the
 * grid and then select a row again. The grid's current row is the shared state: modify and delete
 * take their GroupNO key from it, so the grid must be filled before either runs.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

namespace BraneVex.Forms.관리자
{
	/// <summary>
	/// 그룹관리에 대한 요약 설명입니다.
	/// </summary>
	public class 그룹관리  : DimodeBaseSDI
	{
		#region DB 필드명

		/// <summary>
		/// Every select, insert, update and delete on this screen targets this table.
		/// </summary>
		private string TableName = "MenuGroupInfo";

		private string CashListTableName = IxveNix.Win.Constants.TableNames.CASHLIST;

		#endregion

		#region 변수
		public MDIForm _mdiParentForm = null;

		protected IxveNix.Win.Controls.DimodeButton btnClose;
		protected IxveNix.Win.Controls.DimodeButton btnClear;
		protected IxveNix.Win.Controls.DimodeButton btnDelete;
		protected IxveNix.Win.Controls.DimodeButton btnModify;
		protected IxveNix.Win.Controls.DimodeButton btnNew;
		/// <summary>
		/// Its current row is where FillPanelInfo, modify and delete read their values. Each reload
		/// replaces its data source with a fresh table.
		/// </summary>
		private IxveNix.Win.Controls.DimodeDataGridView DvGroupInfo;
		private IxveNix.Win.Controls.DimodeGroupBox gbGroupInfo;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		/// <summary>
		/// Filled from the USERS column. Whether its text is empty decides if Modify and Delete are
		/// shown.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtUsers;
		private IxveNix.Win.Controls.DimodeRichTextBox memoGroupDesc;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTextBox txtGroupDiv;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeTextBox txtGroupName;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region 생성자 및 메서드

		/// <summary>
		/// SetPermissions runs after InitializeComponent because that is where Name is set, so it
		/// receives the designer name of this form.
		/// </summary>
		public 그룹관리()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			this.InitializeComponent();
			SetPermissions(this.Name);
		}

		/// <summary>
		/// Builds one SELECT from three parts: the column list, the SUBSYSTEMNO filter and the
		/// OrderNum sort. It then rebinds the grid to the result. The finally block is empty, so
		/// exceptions reach the caller's catch.
		/// </summary>
		private void FillGridViewInfo()
		{
			try
			{
				ArrayList keyPairs = new ArrayList();

				keyPairs.AddRange( new object[]{
												  "GroupName"
												  ,"GroupDiv"
												  ,"GroupDesc"
												  ,"OrderNum"
												  ,"GroupNO"
											  } );

				ArrayList wherePair = new ArrayList();

				// Rows are limited to SUBSYSTEMNO 2. The insert writes the same value so that new
				// groups appear in this list.
				wherePair.Add( new DictionaryEntry("SUBSYSTEMNO", 2 ) );

				ArrayList arraySort = new ArrayList();

				arraySort.Add( "OrderNum" );

				string selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect( keyPairs );
				// USERS is the selected group's user IDs joined with commas, sorted, leaving out
				// 'superuser' and any user whose CSH in WD is null or empty. FOR XML PATH gives
				// ",a,b", STUFF drops the first character to make "a,b", and ISNULL turns a group
				// with no users into an empty string.
				selectClause += @",ISNULL(
STUFF(( SELECT ',' + B.USERID 
		FROM MenuGroupUser B
		WHERE B.SUBSYSTEMNO = '2' AND B.GROUPNO = MENUGROUPINFO.GroupNO 
		AND B.USERID NOT IN ('superuser')
		AND B.USERID IN  (SELECT USERID FROM WD WHERE ISNULL(CSH ,'') != '')
	ORDER BY B.USERID
		FOR XML PATH('')),1,1,''),''
		) AS USERS ";

				string whereClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere( wherePair, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND );

				string orderClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder( arraySort );

				// Joins the parts in this order: select list plus USERS, FROM the table, the where
				// clause, then the order clause.
				string selectString = string.Format( "{0} FROM {1} {2} {3}", selectClause, this.TableName, whereClause, orderClause );

				// The SQL text is passed to DataAccess.GetDataSet, and only the first table of the
				// result is used.
				DataSet dsGroupInfo = DataAccess.GetDataSet( selectString );

				// With no result table the grid keeps its previous contents.
				if( dsGroupInfo.Tables.Count == 0 ) return;

				this.DvGroupInfo.DataSource = dsGroupInfo.Tables[ 0 ];

				// The labels follow the select order: the five key columns, then USERS. The sizes
				// below follow the same order.
				this.DvGroupInfo.ColumnsLabelText( new string[] { 
																	"그룹이름"
																	, "그룹분류"
																	, "그룹설명"
																	, "순서"
																	, "그룹넘버"
																	,"이 카테고리를  사용하는 사용자"
																} );

				this.DvGroupInfo.ColumnsSize( new int[] { 
															130
															, 100
															, 40
															, 40
															, 40
															, 500
														} );

				// USERS takes up whatever width the other columns leave, so long user lists get
				// the most room.
				this.DvGroupInfo.Columns["USERS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


				// These are hidden but stay in the data source because FillPanelInfo and
				// Modify/Delete read GroupDesc and GroupNO from the row cells.
				this.DvGroupInfo.ColumnsInvisible( new string[] { 
																	"GroupDesc"
																	, "GroupNO"
																} );
			}
			finally
			{
			}
		}

		/// <summary>
		/// Expects a non-null CurrentRow, which the cell click handler checks before calling. A
		/// DBNull cell turns into an empty string through ToString, so a null GroupDesc shows as
		/// blank.
		/// </summary>
		private void FillPanelInfo()
		{
			try
			{
				// The panel is cleared first so no value from the previously selected group is
				// left behind.
				this.gbGroupInfo.ClearAllInfo();

				this.txtGroupName.Text = this.DvGroupInfo.CurrentRow.Cells[ "GroupName" ].Value.ToString();

				this.txtGroupDiv.Text = this.DvGroupInfo.CurrentRow.Cells[ "GroupDiv" ].Value.ToString();

				this.memoGroupDesc.Text = this.DvGroupInfo.CurrentRow.Cells[ "GroupDesc" ].Value.ToString();

				this.txtUsers.Text = this.DvGroupInfo.CurrentRow.Cells[ "Users" ].Value.ToString();

				// An empty user list is the only case where Modify and Delete are shown, so a
				// group that still has users cannot be changed or removed from this screen.
				if(this.txtUsers.Text == string.Empty)
				{
					this.btnModify.Visible = true;
					this.btnDelete.Visible = true;
				}
				else
				{
					this.btnModify.Visible = false;
					this.btnDelete.Visible = false;
				}
			}
			finally
			{
			}
		}
		#endregion

		#region 폼 이벤트 처리기
		/// <summary>
		/// Any exception from the password check or from the grid fill is shown through
		/// DisplayError, and the form stays open.
		/// </summary>
		private void 그룹관리_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.CheckInstallPassword();

				// After the password check, a set exit flag closes the form before any data is
				// loaded.
				if( this._blExit == true )
				{
					this.Close();

					return;
				}

				#region 디자인 처리

				// This overrides the designer's AutoSize header height.
				this.DvGroupInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

				#endregion

				this.FillGridViewInfo();
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}
		#endregion

		#region 컨트롤 이벤트 처리기

		/// <summary>
		/// CellClick also fires for header clicks. The CurrentRow check stops FillPanelInfo from
		/// reading cells when no row is selected.
		/// </summary>
		private void DvGroupInfo_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if( this.DvGroupInfo.CurrentRow == null ) return;

				this.FillPanelInfo();
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}

		/// <summary>
		/// Inserts the panel text as a new group. No GroupNO is supplied in the insert. SUBSYSTEMNO
		/// is written as 2 so the new row passes the grid's filter.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				ArrayList insertPairs = new ArrayList();

				insertPairs.Add( new DictionaryEntry("GroupName", this.txtGroupName.Text ) );

				insertPairs.Add( new DictionaryEntry("GroupDiv", this.txtGroupDiv.Text ) );

				insertPairs.Add( new DictionaryEntry("GroupDesc", this.memoGroupDesc.Text ) );

				insertPairs.Add( new DictionaryEntry("SUBSYSTEMNO", 2 ) );

				int orderNum = 0;
				// The grid is sorted by OrderNum, so its last row holds the highest value. For
				// example, a last OrderNum of 4 gives the new group 5, and an empty grid starts at
				// 0. The cast needs OrderNum to come back as a non-null int.
				if(DvGroupInfo.Rows.Count != 0)
					orderNum = (int)DvGroupInfo.Rows[DvGroupInfo.Rows.Count -1].Cells["OrderNum"].Value + 1;

				insertPairs.Add( new DictionaryEntry("OrderNum", orderNum ) );

				string insertString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause( this.TableName, insertPairs );

				// The form name and the clicked button's caption are passed to Execute together
				// with the SQL.
				int affected = DataAccess.Execute( insertString, this.Name, ((Button)sender).Text );

				// Zero affected rows is treated as a failure, and the catch below displays the
				// message.
				if( affected == 0 ) throw new System.Exception( "DB처리시 문제가 발생하였습니다." );

				this.FillGridViewInfo();

				// The new group has the highest OrderNum, so after the reload it is expected to be
				// the last row.
				DvGroupInfo.CurrentCell = DvGroupInfo.Rows[DvGroupInfo.Rows.Count -1].Cells[0];
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}

		/// <summary>
		/// Updates only the name, class and description. OrderNum and SUBSYSTEMNO stay as stored.
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( this.DvGroupInfo.CurrentRow == null )
				{
					this.InformationMessage( "수정할 항목을 선택해주세요." );

					return;
				}

				ArrayList updatePairs = new ArrayList();

				updatePairs.Add( new DictionaryEntry("GroupName", this.txtGroupName.Text ) );

				updatePairs.Add( new DictionaryEntry("GroupDiv", this.txtGroupDiv.Text ) );

				updatePairs.Add( new DictionaryEntry("GroupDesc", this.memoGroupDesc.Text ) );

				ArrayList wherePair = new ArrayList();

				// The key comes from the selected row, not from the text boxes, so edited names
				// cannot retarget the update.
				wherePair.Add( new DictionaryEntry("GroupNO", this.DvGroupInfo.CurrentRow.Cells[ "GroupNO" ].Value.ToString() ) );

				string insertString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause( this.TableName, updatePairs, wherePair );

				// The update runs against the GroupNO of the row that was current when the button
				// was clicked.
				int affected = DataAccess.Execute( insertString, this.Name, ((Button)sender).Text );

				// Unlike insert and delete, zero rows is only reported here, not treated as an
				// error.
				this.InformationMessage( affected.ToString() + "건을 처리하였습니다." );

				// The position is kept so the same row can be selected again after the reload.
				int currentRowIndex = this.DvGroupInfo.CurrentRow.Index;

				this.FillGridViewInfo();

				// Uses the index saved before the reload. For example, if row 2 was edited, row 2
				// is selected again, on the assumption that the row count has not changed.
				DvGroupInfo.CurrentCell = DvGroupInfo.Rows[currentRowIndex].Cells[0];
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}

		/// <summary>
		/// Deletes the MenuGroupInfo row whose GroupNO matches the current grid row. The button is
		/// only shown for groups whose user list is empty.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( this.DvGroupInfo.CurrentRow == null )
				{
					this.InformationMessage( "삭제할 항목을 선택해주세요." );

					return;
				}

				ArrayList wherePair = new ArrayList();

				wherePair.Add( new DictionaryEntry("GroupNO", this.DvGroupInfo.CurrentRow.Cells[ "GroupNO" ].Value.ToString() ) );

				string deleteClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause( this.TableName, wherePair );

				// Runs the delete and then treats a result of zero affected rows the same way the
				// insert does.
				int affected = DataAccess.Execute( deleteClause, this.Name, ((Button)sender).Text );

				if( affected == 0 ) throw new System.Exception( "DB처리시 문제가 발생하였습니다." );

				// The index is read before the reload because the reload replaces the grid's rows.
				// The row above the deleted one is then selected: deleting row 3 selects row 2,
				// and deleting row 0 selects the new row 0.
				int currentIndex = this.DvGroupInfo.CurrentRow.Index;

				this.FillGridViewInfo();
				// 인덱스 +1해서 계산해줘서 -1 처리
				if( currentIndex == 0 ) currentIndex++;
				
				// Skipped when the delete left the grid empty, since there is no row to select.
				if(DvGroupInfo.Rows.Count != 0)
					DvGroupInfo.CurrentCell = DvGroupInfo.Rows[currentIndex - 1].Cells[0];
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}

		/// <summary>
		/// Empties the panel fields but leaves the grid selection as it is. A later Modify still
		/// targets the current row's GroupNO with whatever the boxes then hold.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.gbGroupInfo.ClearAllInfo();
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}
		#endregion

		/// <summary>
		/// Closing goes through the normal Close path, so FormClosed and Dispose follow.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch( Exception ex )
			{
				this.DisplayError( this.Name, ex.Message, ex );
			}
		}

		private void 그룹관리_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
			}
			finally
			{
			}
		}

		/// <summary>
		/// The form's own Load event is wired to this empty handler. The data load runs from
		/// 그룹관리_Load instead.
		/// </summary>
		private void 그룹관리_Load_1(object sender, System.EventArgs e)
		{

		}

		#region Form 자동 생성자 코드
		/// <summary>
		/// Disposes the designer component container only during an explicit dispose, then defers
		/// to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.btnClose = new IxveNix.Win.Controls.DimodeButton();
			this.btnClear = new IxveNix.Win.Controls.DimodeButton();
			this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
			this.btnModify = new IxveNix.Win.Controls.DimodeButton();
			this.btnNew = new IxveNix.Win.Controls.DimodeButton();
			this.DvGroupInfo = new IxveNix.Win.Controls.DimodeDataGridView();
			this.gbGroupInfo = new IxveNix.Win.Controls.DimodeGroupBox();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtUsers = new IxveNix.Win.Controls.DimodeTextBox();
			this.memoGroupDesc = new IxveNix.Win.Controls.DimodeRichTextBox();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtGroupDiv = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtGroupName = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeGroupBoxFill1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).BeginInit();
			this.gbGroupInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupInfo);
			this.dimodeGroupBoxFill1.Controls.Add(this.gbGroupInfo);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(806, 567);
			this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.그룹관리_Load);
			// 
			// btnClose
			// 
			this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.Location = new System.Drawing.Point(676, 143);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 44;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnClear
			// 
			this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
			this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
			this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClear.Location = new System.Drawing.Point(676, 111);
			this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 43;
			this.btnClear.Text = "화면지움";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
			this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Write;
			this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDelete.Location = new System.Drawing.Point(676, 82);
			this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 42;
			this.btnDelete.Text = "삭제";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnModify
			// 
			this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
			this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Write;
			this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnModify.Location = new System.Drawing.Point(676, 52);
			this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(75, 23);
			this.btnModify.TabIndex = 41;
			this.btnModify.Text = "수정";
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnNew
			// 
			this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
			this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Write;
			this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnNew.Location = new System.Drawing.Point(676, 21);
			this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 23);
			this.btnNew.TabIndex = 40;
			this.btnNew.Text = "추가";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// DvGroupInfo
			// 
			this.DvGroupInfo.AllowUserToAddRows = false;
			this.DvGroupInfo.AllowUserToDeleteRows = false;
			this.DvGroupInfo.AllowUserToResizeRows = false;
			this.DvGroupInfo.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvGroupInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvGroupInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvGroupInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvGroupInfo.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvGroupInfo.DefaultCellStyle = dataGridViewCellStyle2;
			this.DvGroupInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.DvGroupInfo.Location = new System.Drawing.Point(35, 171);
			this.DvGroupInfo.Margin = new System.Windows.Forms.Padding(2);
			this.DvGroupInfo.MultiSelect = false;
			this.DvGroupInfo.Name = "DvGroupInfo";
			this.DvGroupInfo.ReadOnly = true;
			this.DvGroupInfo.RowHeadersVisible = false;
			this.DvGroupInfo.RowTemplate.Height = 23;
			this.DvGroupInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvGroupInfo.Size = new System.Drawing.Size(736, 382);
			this.DvGroupInfo.StandardTab = true;
			this.DvGroupInfo.TabIndex = 38;
			this.DvGroupInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvGroupInfo_CellClick);
			// 
			// gbGroupInfo
			// 
			this.gbGroupInfo.BackgroundColor = System.Drawing.Color.White;
			this.gbGroupInfo.BackgroundGradientColor = System.Drawing.Color.Lavender;
			this.gbGroupInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.gbGroupInfo.BorderColor = System.Drawing.Color.Black;
			this.gbGroupInfo.BorderThickness = 1F;
			this.gbGroupInfo.Controls.Add(this.dimodeLabel4);
			this.gbGroupInfo.Controls.Add(this.txtUsers);
			this.gbGroupInfo.Controls.Add(this.memoGroupDesc);
			this.gbGroupInfo.Controls.Add(this.dimodeLabel3);
			this.gbGroupInfo.Controls.Add(this.dimodeLabel2);
			this.gbGroupInfo.Controls.Add(this.txtGroupDiv);
			this.gbGroupInfo.Controls.Add(this.dimodeLabel1);
			this.gbGroupInfo.Controls.Add(this.txtGroupName);
			this.gbGroupInfo.CustomGroupBoxColor = System.Drawing.Color.White;
			this.gbGroupInfo.GroupImage = null;
			this.gbGroupInfo.GroupTitle = "그룹 정보";
			this.gbGroupInfo.Location = new System.Drawing.Point(36, 13);
			this.gbGroupInfo.Name = "gbGroupInfo";
			this.gbGroupInfo.Padding = new System.Windows.Forms.Padding(20);
			this.gbGroupInfo.PaintGroupBox = false;
			this.gbGroupInfo.RoundCorners = 3;
			this.gbGroupInfo.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbGroupInfo.ShadowControl = true;
			this.gbGroupInfo.ShadowThickness = 4;
			this.gbGroupInfo.Size = new System.Drawing.Size(634, 155);
			this.gbGroupInfo.TabIndex = 39;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.Location = new System.Drawing.Point(11, 104);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(367, 12);
			this.dimodeLabel4.TabIndex = 11;
			this.dimodeLabel4.Text = "사용자 목록 (*그룹 이용자가있으면 그룹 수정/삭제 불가능합니다.)";
			// 
			// txtUsers
			// 
			this.txtUsers.BackColor = System.Drawing.Color.DimGray;
			this.txtUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtUsers.ForeColor = System.Drawing.Color.White;
			this.txtUsers.Location = new System.Drawing.Point(13, 119);
			this.txtUsers.Name = "txtUsers";
			this.txtUsers.Size = new System.Drawing.Size(598, 21);
			this.txtUsers.TabIndex = 10;
			this.txtUsers.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
			// 
			// memoGroupDesc
			// 
			this.memoGroupDesc.Location = new System.Drawing.Point(273, 33);
			this.memoGroupDesc.Name = "memoGroupDesc";
			this.memoGroupDesc.Size = new System.Drawing.Size(338, 51);
			this.memoGroupDesc.TabIndex = 9;
			this.memoGroupDesc.Text = "";
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.AutoSize = true;
			this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel3.Location = new System.Drawing.Point(186, 36);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(81, 12);
			this.dimodeLabel3.TabIndex = 8;
			this.dimodeLabel3.Text = "그룹 특이사항";
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.Location = new System.Drawing.Point(11, 67);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(57, 12);
			this.dimodeLabel2.TabIndex = 6;
			this.dimodeLabel2.Text = "그룹 분류";
			// 
			// txtGroupDiv
			// 
			this.txtGroupDiv.BackColor = System.Drawing.SystemColors.Window;
			this.txtGroupDiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGroupDiv.Location = new System.Drawing.Point(70, 63);
			this.txtGroupDiv.Name = "txtGroupDiv";
			this.txtGroupDiv.Size = new System.Drawing.Size(100, 21);
			this.txtGroupDiv.TabIndex = 5;
			this.txtGroupDiv.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.Location = new System.Drawing.Point(11, 40);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
			this.dimodeLabel1.TabIndex = 4;
			this.dimodeLabel1.Text = "그룹 이름";
			// 
			// txtGroupName
			// 
			this.txtGroupName.BackColor = System.Drawing.SystemColors.Window;
			this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGroupName.Location = new System.Drawing.Point(70, 36);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(100, 21);
			this.txtGroupName.TabIndex = 3;
			this.txtGroupName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
			// 
			// 그룹관리
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(806, 567);
			this.Name = "그룹관리";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "그룹관리";
			this.Load += new System.EventHandler(this.그룹관리_Load_1);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.그룹관리_FormClosed);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).EndInit();
			this.gbGroupInfo.ResumeLayout(false);
			this.gbGroupInfo.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
