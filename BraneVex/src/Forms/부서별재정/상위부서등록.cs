/*
 * Loads, edits and saves one year's hierarchy of up to four levels of named entries, stored as one
 * table row per entry and keyed by year. Loading the form or picking a year fills the grid through
 * FillGroupInfo, which puts each stored entry's name in the column that matches its DEPTH. Saving
 * checks that each grid row holds exactly one name and a code, then walks the rows top to bottom,
 * carrying each level's latest name and code down to the rows beneath it. It then deletes every
 * stored row for the selected year and inserts all grid rows again. Because the grid allows
 * user-added rows, every row loop skips the trailing new-row placeholder.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.부서별재정
{
	public partial class 상위부서등록 : DimodeBaseSDI
	{
		private DimodeButton btnSave;
		private DimodeButton btnDeleteRow;
		private DimodeButton btnAddRow;
		private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lbStatus;
		private DimodeButton btnClose;
		private DimodeLabel dimodeLabel1;
		private DimodeComboBox cboYear;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Has no data source; its columns are rebuilt from the query on each load, and its row
		/// order is the order in which rows are saved and numbered.
		/// </summary>
		private DimodeDataGridView dtgvData;
		private DimodeButton btnAutoCode;
    private DimodeButton btnCopy;

		#region [생성자]

		/// <summary>
		/// 생성자
		/// </summary>
		public 상위부서등록()
		{
			// 필수적인 디자이너 지원에 필요합니다.
			InitializeComponent();

			// Clears the designer's placeholder text so the status area stays blank until a save
			// completes.
			this.toolStripStatusLabel1.Text = string.Empty;
		}

		#endregion
		#region [컨트롤 기본 정보를 채운다.]
		private void FillCode()
		{
			try
			{
				DefineLists.FillYears(ref cboYear);

				// Sets the starting year to Constants.Cash.CASHTHISYEAR after FillYears has filled
				// the list.
				cboYear.Text = Constants.Cash.CASHTHISYEAR;

			}

			finally
			{
			}
		}

		private void FillGroupInfo(string year)
		{
			try
			{
				// An empty year is replaced by "-9999", so the query always compares YEAR against
				// a non-empty literal.
				if (year.Equals(""))
				{
					year = "-9999";
				}


				// Columns are rebuilt from the SELECT list, and the save code reads cells by these
				// column names.
				// Mono's grid keeps a current cell in a removed row while clearing and throws on
				// leaving it, so the current cell is let go first.
				dtgvData.CurrentCell = null;
				dtgvData.Columns.Clear();
				dtgvData.Rows.Clear();

				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// The column order here sets the grid's column order; the labels and sizes below
				// are applied by position to the first six columns.
				sb.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
				sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.CASHGROUP);
				// Single quotes in the year are doubled before it is placed inside the quoted
				// literal.
				sb.AppendLine(" WHERE YEAR = '" + year.Replace("'", "''") + "' ");
				sb.AppendLine(" ORDER BY ID ");


				DataSet ds = DataAccess.GetDataSet(sb.ToString());

				dtgvData.SuspendLayout();

				foreach (DataColumn dc in ds.Tables[0].Columns)
					dtgvData.Columns.Add(dc.ColumnName, dc.ColumnName);

				this.dtgvData.SortDisable();

				this.dtgvData.ColumnsLabelText("1세부조직", "2세부조직", "3세부조직", "4세부조직", "ID", "DEPTH");
				this.dtgvData.ColumnsSize(150, 150, 150, 150, 80, 80);
				this.dtgvData.Columns["ID"].ReadOnly = false;
				this.dtgvData.Columns["DEPTH"].ReadOnly = true;

				// Only SECTION1, SECTION2 and ID stay visible, so users type in just the first two
				// levels; deeper levels appear only in loaded data.
				this.dtgvData.ColumnsInvisible("SECTION3", "SECTION4", "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD", "DEPTH");
				this.dtgvData.DefaultCellStyle.Font = new System.Drawing.Font("굴림",11f, System.Drawing.FontStyle.Regular);
				
				// With no stored rows, the grid keeps its columns but gets no data rows.
				if (ds.Tables[0].Rows.Count == 0)
				{

					dtgvData.ResumeLayout();

					return;
				}

				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// Each entry's name goes into the column for its DEPTH and the other three
					// stay blank; for example, DEPTH "2" fills only the second column. Rows whose
					// DEPTH is not 1 to 4 are not shown, and the hidden SEC and HASCHILD cells
					// stay null.
					if ( dr["DEPTH"].ToString().Equals("1") )
					{
						dtgvData.Rows.Add(dr["SECTION1"].ToString(),string.Empty,string.Empty,string.Empty,dr["ID"].ToString(),dr["DEPTH"].ToString());
					}
					else if(dr["DEPTH"].ToString().Equals("2"))
					{
						dtgvData.Rows.Add(string.Empty,dr["SECTION2"].ToString(),string.Empty,string.Empty,dr["ID"].ToString(),dr["DEPTH"].ToString());
					}
					else if(dr["DEPTH"].ToString().Equals("3"))
					{
						dtgvData.Rows.Add(string.Empty,string.Empty,dr["SECTION3"].ToString(),string.Empty,dr["ID"].ToString(),dr["DEPTH"].ToString());
					}
					else if(dr["DEPTH"].ToString().Equals("4"))
					{
                        dtgvData.Rows.Add(string.Empty,string.Empty,string.Empty,dr["SECTION4"].ToString(),dr["ID"].ToString(),dr["DEPTH"].ToString());
					}

				}

				dtgvData.ResumeLayout();
			}
			finally
			{
			}
		}

		#endregion
		#region [이벤트]
		#region [컨트롤 이벤트]
		private void 위치정의_Load(object sender, System.EventArgs e)
		{
			try
			{
				FillCode();

				// Loads the current calendar year, whatever year the combo shows.
				FillGroupInfo(DateTime.Now.Year.ToString());

				this.dtgvData.EditMode = DataGridViewEditMode.EditOnEnter;

				// The grid becomes editable only after the first load. AllowUserToAddRows adds the
				// trailing placeholder row that every loop in this form skips.
				this.dtgvData.ReadOnly = false;
				this.dtgvData.AllowUserToAddRows = true;
				this.dtgvData.AllowUserToDeleteRows = true;

				this.dtgvData.AllowUserToOrderColumns = false;

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		
		/// <summary>
		/// Row 추가
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAddRow_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dtgvData.CurrentRow == null)
					return;

				// Inserts one empty row at the current row's index and pushes the current row
				// down; on the placeholder, the new row lands just above it.
				dtgvData.Rows.Insert(dtgvData.CurrentRow.Index, 1);

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Row 삭제
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDeleteRow_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dtgvData.CurrentRow == null)
					return;

				DialogResult dr;
				dr = ConfirmMessage("선택하신 내역을 정말로 지우시겠습니까?");

				if (dr != DialogResult.OK)
				{
					return;
				}

				// Removes the row from the grid only; stored data changes only on Save, which
				// rewrites the whole year.
				dtgvData.Rows.RemoveAt(dtgvData.CurrentRow.Index);

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 저장하기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, System.EventArgs e)
		{

			try
			{
				// A count of 1 means only the placeholder remains, so it returns without touching
				// stored data, and an emptied grid does not clear the year.
				if (this.dtgvData.Rows.Count == 1)
				{
					return;
				}

				if( this.cboYear.Text.Equals("") )
				{
					this.InformationMessage("년도를 선택해 주세요.");
					return;
				}

				// The buttons are disabled before validation, and the finally block re-enables
				// them on every exit, including a failed check.
				DisableAll();

				if ( ! IsValidData() )
				{
					return;
				}

				if( ! IsValidCode() )
				{
					return;
				}


				ArrayList insertValues = new ArrayList();

				string HASCHILD = string.Empty;

				foreach (DataGridViewRow dr in dtgvData.Rows)
				{
					if (dr.Index == dtgvData.Rows.Count - 1)
					{

					}
					else
					{
					}
				}

				// These are declared outside the row loop so their values carry from row to row:
				// each row inherits the names and codes of the nearest rows above it at each
				// shallower level. Setting a level clears every deeper level.
				string s1 = string.Empty;
				string S2 = string.Empty;
				string s3 = string.Empty;
				string s4 = string.Empty;
				string SEC1 = string.Empty;
				string SEC2 = string.Empty;
				string SEC3 = string.Empty;
				string SEC4 = string.Empty;


				foreach (DataGridViewRow dr in dtgvData.Rows)
				{
					if (dr.Index == dtgvData.Rows.Count - 1)
					{

					}
					else
					{
						// Example: rows "A" (SECTION1, ID 10100), "B" (SECTION2, ID 10101), "C"
						// (SECTION1, ID 10200). B is saved with SECTION1 "A", SEC1 10100, SECTION2
						// "B", SEC2 10101 and DEPTH 2. C clears SECTION2 and SEC2, so its SEC2 is
						// stored as 0.
						int depth = 0;

						HASCHILD = "0";

						if( dr.Cells["SECTION1"].Value != null )
						{
							if( !dr.Cells["SECTION1"].Value.Equals(string.Empty) )
							{
								s1 = dr.Cells["SECTION1"].Value.ToString();
								
								S2 = string.Empty;
								s3 = string.Empty;
								s4 = string.Empty;
								
								SEC1 = dr.Cells["ID"].Value.ToString(); 
								
								SEC2 = string.Empty;
								SEC3 = string.Empty;
								SEC4 = string.Empty;
								depth ++;

								// DEPTH is written back to the grid because the SECTION value
								// built below reads the column chosen by it.
								dr.Cells["DEPTH"].Value = "1";

								// A row gets HASCHILD "1" when the next row fills the next level:
								// A, followed by B, gets "1", and B gets "0". For the last data
								// row, index+1 is the placeholder, so the index stays in range
								// while user-added rows are on.
								if( dtgvData.Rows[dr.Index+1].Cells["SECTION2"].Value != null )
								{
									if( dtgvData.Rows[dr.Index+1].Cells["SECTION2"].Value.ToString().Length != 0 )
										HASCHILD = "1";
								}
							}
						}
						

						if( dr.Cells["SECTION2"].Value != null )
						{
							if( !dr.Cells["SECTION2"].Value.Equals(string.Empty) )
							{
								S2 = dr.Cells["SECTION2"].Value.ToString();
								s3 = string.Empty;
								s4 = string.Empty;
								
								SEC2 = dr.Cells["ID"].Value.ToString(); 
								SEC3 = string.Empty;
								SEC4 = string.Empty;
								depth ++;

								dr.Cells["DEPTH"].Value = "2";

								if( dtgvData.Rows[dr.Index+1].Cells["SECTION3"].Value != null )
								{
									if( dtgvData.Rows[dr.Index+1].Cells["SECTION3"].Value.ToString().Length != 0 )
										HASCHILD = "1";
								}
							}
						}
						

						if( dr.Cells["SECTION3"].Value != null )
						{
							if( !dr.Cells["SECTION3"].Value.Equals(string.Empty) )
							{
								s3 = dr.Cells["SECTION3"].Value.ToString();
								s4 = string.Empty;
								
								SEC3 = dr.Cells["ID"].Value.ToString(); 
								SEC4 = string.Empty;
								depth ++;

								dr.Cells["DEPTH"].Value = "3";

								if( dtgvData.Rows[dr.Index+1].Cells["SECTION4"].Value != null )
								{
									if( dtgvData.Rows[dr.Index+1].Cells["SECTION4"].Value.ToString().Length != 0 )
										HASCHILD = "1";
								}
							}
						}
						

						if( dr.Cells["SECTION4"].Value != null )
						{
							if( !dr.Cells["SECTION4"].Value.Equals(string.Empty) )
							{
								s4 = dr.Cells["SECTION4"].Value.ToString();
								
								SEC4 = dr.Cells["ID"].Value.ToString(); 
                                depth ++;

								dr.Cells["DEPTH"].Value = "4";

								// The fourth level is the deepest, so it never has children.
								HASCHILD = "0";

							}
						}


						ArrayList dicDatas = new ArrayList() ;

						
						dicDatas.Add(new DictionaryEntry("ID",Convert.ToDecimal(DimodeUtils.Code.GetZero(dr.Cells["ID"].Value))));
						dicDatas.Add(new DictionaryEntry("DEPTH",dr.Cells["DEPTH"].Value));
						dicDatas.Add(new DictionaryEntry("SECTION1",s1));
						dicDatas.Add(new DictionaryEntry("SECTION2",S2));
						dicDatas.Add(new DictionaryEntry("SECTION3",s3));
						dicDatas.Add(new DictionaryEntry("SECTION4",s4));
						dicDatas.Add(new DictionaryEntry("YEAR",cboYear.Text));

						// SEC1 is added only when set, while SEC2 to SEC4 fall back to 0 when
						// empty.
						if( !SEC1.Equals("") )
							dicDatas.Add(new DictionaryEntry("SEC1",Convert.ToDecimal(SEC1)));
						if( !SEC2.Equals("") )
							dicDatas.Add(new DictionaryEntry("SEC2",Convert.ToDecimal(SEC2)));
						else
							dicDatas.Add(new DictionaryEntry("SEC2",0));

						if( !SEC3.Equals("") )
							dicDatas.Add(new DictionaryEntry("SEC3",Convert.ToDecimal(SEC3)));
						else
							dicDatas.Add(new DictionaryEntry("SEC3",0));
						
						if( !SEC4.Equals("") )
							dicDatas.Add(new DictionaryEntry("SEC4",Convert.ToDecimal(SEC4)));
						else
							dicDatas.Add(new DictionaryEntry("SEC4",0));


						dicDatas.Add(new DictionaryEntry("HASCHILD",HASCHILD)); 

						// SECTION stores the row's own name, read from the column "SECTION" plus
						// DEPTH; DEPTH "3" reads SECTION3.
						dicDatas.Add(new DictionaryEntry("SECTION",dr.Cells["SECTION"+dr.Cells["DEPTH"].Value.ToString()].Value.ToString())); 

										
		
						// insert SQL을 만든다.
						string sql = DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TableNames.CASHGROUP, dicDatas);

						insertValues.Add(sql);

					}
				}

				// This runs only after every row's SQL is built, so a grid that fails validation
				// or holds a non-numeric code leaves the stored records for the year untouched.
				// From here on, every grid row is inserted again.
				DeletedCodeData();

				foreach (string insertSql in insertValues)
				{
					// SQL 실행한다. 
					int rv = DataAccess.Execute(insertSql, Name, ((DimodeButton)sender).Text);
				}

				this.toolStripStatusLabel1.Text = "자료 처리가 완료되었습니다.";
				
			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
				EnableAll();
			}
		}

		/// <summary>
		/// 아이템코드 자동 생성
		/// </summary>
		private bool AutoSaveCode()
		{
			// Numbers rows the same way as btnAutoCode_Click but returns false at the first row
			// that does not hold exactly one of SECTION1 and SECTION2, and reports that row with a
			// 1-based number.
			bool rv = true;

			try
			{
				//첫번째 SEP는 99까지 가능, DEPTH 만큼 100씩 증가
				int step1 = 10000, step2 = 100, step3 = 1;
				// num1 counts first-level rows; num3 counts second-level rows under the current
				// first-level row.
				int num1 = 1, num3 = 1; //자동증가 sep조건
				int sep = 0, level = 0;

				foreach (DataGridViewRow dr in dtgvData.Rows)
				{
					if (dr.Index == dtgvData.Rows.Count - 1)
					{
					}
					else
					{
						int count = 0;

						if (dr.Cells["SECTION1"].Value != null)
						{
							if (!dr.Cells["SECTION1"].Value.Equals(string.Empty))
							{
								count++;
								// A first-level code is 10000 + num1*100: the first is 10100, the
								// second 10200 and the ninety-ninth 19900.
								sep = step1 + num1 * step2;
								num1 += 1;
								dr.Cells["ID"].Value = sep;
								num3 = 1;
							}
						}

						if (dr.Cells["SECTION2"].Value != null)
						{
							if (!dr.Cells["SECTION2"].Value.Equals(string.Empty))
							{
								count++;
								// A second-level code is its parent's code plus num3: 10101 and
								// 10102 under 10100. num3 resets to 1 at each first-level row.
								level = num3 * step3;
								num3 += 1;
								dr.Cells["ID"].Value = sep + level;
							}
						}

						// Only SECTION1 and SECTION2 are counted, so a row holding only a third-
						// or fourth-level name counts zero and stops the numbering. Rows above it
						// keep their new IDs.
						if (count != 1)
						{
							rv = false;
							
							int rIndex = dr.Index + 1; //row 배열이 0부터 시작이므로
							
							this.InformationMessage(rIndex.ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
							return rv;
						}

					}
				}


			}
			finally
			{
			}
			return rv;
		}

		/// <summary>
		/// 아이템코드 자동 생성
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAutoCode_Click(object sender, System.EventArgs e)
		{
			try
			{
				//첫번째 SEP는 99까지 가능, DEPTH 만큼 100씩 증가
				int step1 = 10000, step2 = 100, step3 = 1;
				int num1 = 1, num3 = 1; //자동증가 sep조건
				int sep = 0, level = 0;

				foreach (DataGridViewRow dr in dtgvData.Rows)
				{
					if (dr.Index == dtgvData.Rows.Count - 1)
					{
					}
					else
					{
						int count = 0;

						if (dr.Cells["SECTION1"].Value != null)
						{
							if (!dr.Cells["SECTION1"].Value.Equals(string.Empty))
							{
								count++;
								// Same scheme as AutoSaveCode: the first-level code is 10000 + 100
								// per first-level row, and second-level codes add 1, 2 and so on
								// to it.
								sep = step1 + num1 * step2;
								num1 += 1;
								dr.Cells["ID"].Value = sep;
								num3 = 1;
							}
						}

						if (dr.Cells["SECTION2"].Value != null)
						{
							if (!dr.Cells["SECTION2"].Value.Equals(string.Empty))
							{
								count++;
								level = num3 * step3;
								num3 += 1;
								dr.Cells["ID"].Value = sep + level;
							}
						}

						// Stops at the first row with zero or two names; the IDs already written
						// to earlier rows stay in the grid.
						if (count != 1)
						{
							int rIndex = dr.Index + 1; //row 배열이 0부터 시작이므로
							
							this.InformationMessage(rIndex.ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
							return;
						}

					}
				}


			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		/// <summary>
		/// 닫기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Counts filled name cells at all four levels and keeps going after a failure, so each bad
		/// row gets its own message, numbered by its zero-based index.
		/// </summary>
		private bool IsValidData()
		{
			bool retValue = true;

			try
			{
				foreach (DataGridViewRow dr in this.dtgvData.Rows)
				{
					if (dr.Index == this.dtgvData.Rows.Count - 1)
					{
					}
					else
					{
						int itemCount = 0;

						if (dr.Cells["SECTION1"].Value != null)
						{
							if (!dr.Cells["SECTION1"].Value.Equals(string.Empty))
							{

								itemCount++;
							}
						}
						if( dr.Cells["SECTION2"].Value != null )
						{
							if( !dr.Cells["SECTION2"].Value.Equals(string.Empty) )
							{
								itemCount ++;
							}
						}
						if( dr.Cells["SECTION3"].Value != null )
						{
							if( !dr.Cells["SECTION3"].Value.Equals(string.Empty) )
							{
								itemCount ++;
							}
						}
						if( dr.Cells["SECTION4"].Value != null )
						{
							if( !dr.Cells["SECTION4"].Value.Equals(string.Empty) )
							{
								itemCount ++;
							}
						}

						if (itemCount != 1)
						{
							this.InformationMessage(dr.Index.ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
							EnableAll();
							retValue = false;
						}
					}
				}
				return retValue;
			}finally
			{

			}
		}


		/// <summary>
		/// Each row with a null or empty ID gets a message with its zero-based index, and the
		/// result is false if any row fails.
		/// </summary>
		private bool IsValidCode()
		{
			bool rv = true;
			
			try
			{
				foreach (DataGridViewRow dr in this.dtgvData.Rows)
				{
					if (dr.Index == this.dtgvData.Rows.Count - 1)
					{
					}
					// DataError 방지 유호성 검사
					else if( dr.Cells["ID"].Value == null || dr.Cells["ID"].Value.ToString().Equals("") )
					{
						this.InformationMessage(dr.Index.ToString() + "번째 줄에 코드가 비어 있습니다.");
						rv = false;
					}
				}

				return rv;
			}
			finally
			{

			}
		}

		/// <summary>
		/// Toggles four buttons; btnCopy and btnClose stay enabled.
		/// </summary>
		private void DisableAll()
		{
			try
			{
				this.btnAddRow.Enabled = false;
				this.btnDeleteRow.Enabled = false;
				this.btnSave.Enabled = false;
				this.btnAutoCode.Enabled = false;

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void EnableAll()
		{
			try
			{
				this.btnAddRow.Enabled = true;
				this.btnDeleteRow.Enabled = true;
				this.btnSave.Enabled = true;
				this.btnAutoCode.Enabled = true;

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		/// <summary>
		/// 저장전 삭제하기
		/// </summary>
		private void DeletedCodeData()
		{

			try
			{
				System.Collections.ArrayList deleteWheres = new System.Collections.ArrayList() ;
 
				// Deletes every stored row whose YEAR equals the combo text, whatever the grid
				// holds.
				deleteWheres.Add(new DictionaryEntry("YEAR",cboYear.Text.ToString()));

				string sql = DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TableNames.CASHGROUP, deleteWheres) ;
				
				int rv = DataAccess.Execute(sql, Name, "저장");

			}
			catch (Exception ex)
			{
				// Errors are shown here and not rethrown, so btnSave_Click goes on to its inserts
				// after a failed delete.
				DisplayError(Name, ex.Message, ex);
			}
		}


		#region [전년도 항목 가져오기]
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
				// For a selected year N this reads N-1; non-numeric combo text throws, and the
				// exception is shown by the catch below.
				int year = Convert.ToInt32(cboYear.Text) - 1;

				DialogResult dr;
				dr = ConfirmMessage( year.ToString() +"년도의 자료를 " + cboYear.Text.ToString() + "년도로 복사 하시겠습니까?");

				if (dr != DialogResult.OK)
				{
					return;
				}

				// Fills the grid only, with IDs as loaded. The combo stays on N, so a later save
				// replaces N's stored rows with these.
				FillGroupInfo(year.ToString());

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Ignores changes that leave nothing selected.
				if( this.cboYear.SelectedIndex < 0 )
					return;

				// Reloads from the database and discards any unsaved grid edits.
				FillGroupInfo(this.cboYear.Text);

			}
			catch (Exception ex)
			{
				this.DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}


		#endregion
		#endregion
  }
}
