/*
 * Turns a typed name into a person's ID and name by running a LIKE query against the table named
 * by TableNames.P. When the query returns no rows or exactly one row, the public Find methods
 * answer without showing anything. With several rows they bind the result to grid P, show this
 * form modally, and read back the row whose index the double-click or Enter handler stored in
 * selectedIndex. That field is the only state shared between the handlers and the Find methods,
 * and it is meaningful only after ShowDialog returns OK. GetPersonInfomationById separately loads
 * one person's details by numeric ID into a table of string columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;

namespace IxveNix.Win.CommonBoxs {
	/// <summary>
	/// Summary description for 동명이인선택.
	/// </summary>
	public class 동명이인선택 : BasicPageBase {
		#region C'TOR (생성자)
		public 동명이인선택() {
			InitializeComponent();
		}
		#endregion

		#region 속성저장

		/// <summary>
		/// Row index in P picked by the user. P_CellDoubleClick and P_KeyDown write it just before
		/// closing with OK, and the Find methods then read it to choose which row's cells to
		/// return.
		/// </summary>
		private int selectedIndex;

		#endregion

		#region Controls
		private Controls.DimodeDataGridView P;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A double-click on the column header arrives with RowIndex -1 and is ignored. The grid
		/// uses single, full-row selection, so SelectedRows[0] is the row that holds the clicked
		/// cell.
		/// </summary>
		private void P_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex < 0) {
				return;
			}
			selectedIndex = P.SelectedRows[0].Index;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private Controls.DimodeButton dimodeButton1;
		#endregion

		#region 초기화 및 종료(InitControls And Disposing)

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Setting Cancel makes a waiting Find method return an empty DictionaryEntry.
		/// </summary>
		private void 닫기_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.P = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
			((System.ComponentModel.ISupportInitialize)(this.P)).BeginInit();
			this.SuspendLayout();
			// 
			// P
			// 
			this.P.AllowUserToAddRows = false;
			this.P.AllowUserToDeleteRows = false;
			this.P.AllowUserToResizeRows = false;
			this.P.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.P.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.P.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.P.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.P.DefaultCellStyle = dataGridViewCellStyle2;
			this.P.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.P.Location = new System.Drawing.Point(11, 27);
			this.P.Margin = new System.Windows.Forms.Padding(2);
			this.P.MultiSelect = false;
			this.P.Name = "P";
			this.P.ReadOnly = true;
			this.P.RowHeadersVisible = false;
			this.P.RowTemplate.Height = 23;
			this.P.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.P.Size = new System.Drawing.Size(1003, 524);
			this.P.StandardTab = true;
			this.P.TabIndex = 0;
			this.P.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.P_CellDoubleClick);
			this.P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P_KeyDown);
			// 
			// dimodeButton1
			// 
			this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
			this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeButton1.Location = new System.Drawing.Point(938, 2);
			this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.dimodeButton1.Name = "dimodeButton1";
			this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
			this.dimodeButton1.TabIndex = 1;
			this.dimodeButton1.Text = "닫기(&X)";
			// 
			// 동명이인선택
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.dimodeButton1;
			this.ClientSize = new System.Drawing.Size(1025, 562);
			this.Controls.Add(this.dimodeButton1);
			this.Controls.Add(this.P);
			this.Name = "동명이인선택";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "교인 선택-찾는사람없을땐 <ESC키> 또는 <닫기>를 하세요...찾았으면 해당사람에게로 ↑↓로 옮기고 <엔터>를 치거나 또는 <더블클릭>하세요 ...";

			((System.ComponentModel.ISupportInitialize)(this.P)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion

		#region Public Method

		

		/// <summary>
		/// Returns the 교번 and 이름 of the matching person as the entry's Key and Value, both as
		/// strings. An empty entry (null Key and Value) means nothing matched or the user
		/// cancelled. For example, one match is returned at once with no dialog, while three
		/// matches open the grid for the user to choose.
		/// </summary>
		public System.Collections.DictionaryEntry FindPIDFromName(string NAME) {
			 
			System.Data.DataSet DS = null;
			 
			try {
				 
				System.Text.StringBuilder sbQuery = new StringBuilder();
				 
				sbQuery.AppendLine(" SELECT ID AS [교번], NAME AS [이름], NAMEDISTINCT AS [*], STATE AS [등록구분], STATE1 AS [교인구분] ");
				sbQuery.AppendLine(" , RANGE AS ["+LanroTec.TRANGENAME+"] ,RANGE1 AS ["+LanroTec.TRANGE1NAME+"], RANGE2 AS ["+LanroTec.TRANGE2NAME+"], PARTNER AS [배우자], AGE AS [나이]");
				sbQuery.AppendLine(" , CVNAME AS [직분1], CVNAME AS [직분2] ,DONG AS [동], BUNJI AS [번지], TEL AS [전화번호] ");
				sbQuery.AppendLine(" , HANDPHONE AS '핸드폰', RAN2 AS '가족사항' ");
				sbQuery.AppendLine(" FROM "+TableNames.P );
				// Single quotes are doubled so the text stays inside the SQL literal, turning O'Ne
				// into 'O''Ne'. A null name becomes an empty string, and '%%' then matches every
				// row.
				sbQuery.AppendLine(" WHERE NAME like '%"+(NAME ?? "").Replace("'", "''")+"%' ORDER BY STATE,RANGE");
				 
				DS = DataAccess.GetDataSet( sbQuery.ToString() );
				 
				// The row count picks the path: zero returns empty, one returns directly, and more
				// than one needs the user to choose.
				if( DS.Tables[0].Rows.Count == 0 ){
					return new DictionaryEntry();
				}
				else if ( DS.Tables[0].Rows.Count == 1 ) {
					return new DictionaryEntry( DS.Tables[0].Rows[0]["교번"].ToString(), DS.Tables[0].Rows[0]["이름"].ToString() );
				}
				else {
					P.DataSource = DS.Tables[0];

					// Blocks until a handler sets DialogResult and closes the form. CancelButton
					// is dimodeButton1, so pressing Esc also yields Cancel.
					ShowDialog();
			 
					if( DialogResult == DialogResult.Cancel) {
						return new DictionaryEntry();
					}
					else if( DialogResult == DialogResult.OK) {
						// The value is read from the grid's Rows, not from DS, so the row the user
						// chose is used even if the user re-sorted the grid. Cells are looked up
						// by the aliased column names.
						return new DictionaryEntry( P.Rows[selectedIndex].Cells["교번"].Value.ToString(), P.Rows[selectedIndex].Cells["이름"].Value.ToString() );
					}
				}
				 
			} finally {
				// Runs on every return path, including the early ones above.
				if( DS != null ) DS.Dispose();
			}
			// Reached only when the dialog closes with a result other than OK or Cancel.
			return new DictionaryEntry();
		}


		/// <summary>
		/// Uses the same query and selection steps as FindPIDFromName and returns the same 교번/이름
		/// pair, or an empty entry.
		/// </summary>
		public System.Collections.DictionaryEntry FindPIDType1(string NAME) {
			 
			System.Data.DataSet DS = null;
			 
			try {
				 
				System.Text.StringBuilder sbQuery = new StringBuilder();
				 
				sbQuery.AppendLine(" SELECT ID AS [교번], NAME AS [이름], NAMEDISTINCT AS [*], STATE AS [등록구분], STATE1 AS [교인구분] ");
				sbQuery.AppendLine(" , RANGE AS ["+LanroTec.TRANGENAME+"] ,RANGE1 AS ["+LanroTec.TRANGE1NAME+"], RANGE2 AS ["+LanroTec.TRANGE2NAME+"], PARTNER AS [배우자], AGE AS [나이]");
				sbQuery.AppendLine(" , CVNAME AS [직분1], CVNAME AS [직분2] ,DONG AS [동], BUNJI AS [번지], TEL AS [전화번호] ");
				sbQuery.AppendLine(" , HANDPHONE AS '핸드폰', RAN2 AS '가족사항' ");
				sbQuery.AppendLine(" FROM "+TableNames.P );
				sbQuery.AppendLine(" WHERE NAME like '%"+(NAME ?? "").Replace("'", "''")+"%' ORDER BY STATE,RANGE");
				 
				DS = DataAccess.GetDataSet( sbQuery.ToString() );
				 
				if( DS.Tables[0].Rows.Count == 0 ){
					return new DictionaryEntry();
				}
				else if ( DS.Tables[0].Rows.Count == 1 ) {
					return new DictionaryEntry( DS.Tables[0].Rows[0]["교번"].ToString(), DS.Tables[0].Rows[0]["이름"].ToString() );
				}
				else {
					P.DataSource = DS.Tables[0];

					ShowDialog();
			 
					if( DialogResult == DialogResult.Cancel) {
						return new DictionaryEntry();
					}
					else if( DialogResult == DialogResult.OK) {
						return new DictionaryEntry( P.Rows[selectedIndex].Cells["교번"].Value.ToString(), P.Rows[selectedIndex].Cells["이름"].Value.ToString() );
					}
				}
				 
			} finally {
				if( DS != null ) DS.Dispose();
			}
			return new DictionaryEntry();
		}


		/// <summary>
		/// Follows the same flow but returns each row's HID and CORE values (aliased 신앙세대주ID and
		/// 신앙세대주이름) instead of the person's own ID and name.
		/// </summary>
		public System.Collections.DictionaryEntry FindPHIDFromName(string NAME) {
			 
			System.Data.DataSet DS = null;
			 
			try {
				 
				System.Text.StringBuilder sbQuery = new StringBuilder();
				 
				sbQuery.AppendLine(" SELECT ID AS [교번], NAME AS [이름], NAMEDISTINCT AS [*], STATE AS [등록구분], STATE1 AS [교인구분] ");
				sbQuery.AppendLine(" , RANGE AS ["+LanroTec.TRANGENAME+"] ,RANGE1 AS ["+LanroTec.TRANGE1NAME+"], RANGE2 AS ["+LanroTec.TRANGE2NAME+"], PARTNER AS [배우자], AGE AS [나이]");
				sbQuery.AppendLine(" , CVNAME AS [직분1], CVNAME AS [직분2] ,DONG AS [동], BUNJI AS [번지], TEL AS [전화번호] ");
				sbQuery.AppendLine(" , HANDPHONE AS [핸드폰], RAN2 AS [가족사항], HID AS [신앙세대주ID], CORE AS [신앙세대주이름] ");
				sbQuery.AppendLine(" FROM "+TableNames.P );
				sbQuery.AppendLine(" WHERE NAME like '%"+(NAME ?? "").Replace("'", "''")+"%' ORDER BY STATE,RANGE");
				 
				DS = DataAccess.GetDataSet( sbQuery.ToString() );
				 
				if( DS.Tables[0].Rows.Count == 0 ){
					return new DictionaryEntry();
				}
				else if ( DS.Tables[0].Rows.Count == 1 ) {
					return new DictionaryEntry( DS.Tables[0].Rows[0]["신앙세대주ID"].ToString(), DS.Tables[0].Rows[0]["신앙세대주이름"].ToString() );
				}
				else {
					P.DataSource = DS.Tables[0];

					ShowDialog();
			 
					if( DialogResult == DialogResult.Cancel) {
						return new DictionaryEntry();
					}
					else if( DialogResult == DialogResult.OK) {
						return new DictionaryEntry( P.Rows[selectedIndex].Cells["신앙세대주ID"].Value.ToString(), P.Rows[selectedIndex].Cells["신앙세대주이름"].Value.ToString() );
					}
				}
				 
			} finally {
				if( DS != null ) DS.Dispose();
			}
			return new DictionaryEntry();
		}
		 
		/// <summary>
		/// Always returns a table with the twenty string columns. It holds one row only when
		/// exactly one record has the ID, and it is empty for zero or for several matches.
		/// </summary>
		public System.Data.DataTable GetPersonInfomationById(string findId) {
			 
			System.Data.DataSet DS = new DataSet();
			System.Data.DataTable dt = new DataTable();
			 
			// Both arrays must have the same length, and the row built below must list its values
			// in this same column order.
			string[] columnNames = {"ID", "NAME", "BIRTH", "PARTNER", "CVNAME", "CVNAME1", "RANGE", "RANGE1", "RANGE2", "TEL", "HANDPHONE", "GUGUN", "DONG", "BUNJI", "HID", "PERSNALID", "OFFNAME", "SIDO", "ZIPCODE", "FIRSTINPUTDAY"};
			string[] dataTypes = {"System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String"};
			 
			dt = ExtUtil.GetTable(columnNames,dataTypes);
			 
			System.Text.StringBuilder sbQuery = new StringBuilder();
			 
			sbQuery.Append(" SELECT ID , NAME, BIRTH, PARTNER, CVNAME, \r\n");
			sbQuery.Append("        CVNAME1, RANGE, RANGE1, RANGE2, TEL, \r\n");
			sbQuery.Append("        HANDPHONE, GUGUN, DONG, BUNJI, HID, \r\n");
			sbQuery.Append("        PERSNALID, OFFNAME, SIDO, ZIPCODE, FIRSTINPUTDAY \r\n");
			sbQuery.Append(" FROM " + TableNames.P + "\r\n");
			// Converting to int keeps the filter numeric, so "12" becomes WHERE ID = 12. Text that
			// isn't numeric throws FormatException, and a null findId becomes 0.
			sbQuery.Append(" WHERE ID = "+Convert.ToInt32(findId)+"\r\n");
			 
			DS = DataAccess.GetDataSet( sbQuery.ToString() );
			 
			if( DS.Tables[0].Rows.Count == 0 ) {
				return dt;
			}
			if ( DS.Tables[0].Rows.Count == 1 ) {
				// Values are copied in columnNames order, and ToString turns database nulls into
				// empty strings.
				dt.Rows.Add(new string[]{ 
											DS.Tables[0].Rows[0]["ID"].ToString()
										,	DS.Tables[0].Rows[0]["NAME"].ToString()
										,	DS.Tables[0].Rows[0]["BIRTH"].ToString()
										,	DS.Tables[0].Rows[0]["PARTNER"].ToString()
										,	DS.Tables[0].Rows[0]["CVNAME"].ToString()
										,	DS.Tables[0].Rows[0]["CVNAME1"].ToString()
										,	DS.Tables[0].Rows[0]["RANGE"].ToString()
										,	DS.Tables[0].Rows[0]["RANGE1"].ToString()
										,	DS.Tables[0].Rows[0]["RANGE2"].ToString()
										,	DS.Tables[0].Rows[0]["TEL"].ToString()
										,	DS.Tables[0].Rows[0]["HANDPHONE"].ToString()
										,	DS.Tables[0].Rows[0]["GUGUN"].ToString()
										,	DS.Tables[0].Rows[0]["DONG"].ToString()
										,	DS.Tables[0].Rows[0]["BUNJI"].ToString()
										,	DS.Tables[0].Rows[0]["HID"].ToString()
										,	DS.Tables[0].Rows[0]["PERSNALID"].ToString()
										,	DS.Tables[0].Rows[0]["OFFNAME"].ToString()
										,	DS.Tables[0].Rows[0]["SIDO"].ToString()
										,	DS.Tables[0].Rows[0]["ZIPCODE"].ToString()
											,DS.Tables[0].Rows[0]["FIRSTINPUTDAY"].ToString()
										} );
				return dt;
			}
			 
			return dt;
		}

		#endregion

		/// <summary>
		/// Enter confirms the current row. This works because the grid is shown only when it holds
		/// at least two rows, so CurrentRow has a row to refer to.
		/// </summary>
		private void P_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Return) {
				selectedIndex = P.CurrentRow.Index;
				
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			
		}
		 
	}
}
