/*
 * Wraps a SqlDataAdapter for one command text. A constructor picks the connection from an app
 * setting, Fill loads a DataSet and builds a SqlCommandBuilder, and Update writes changes back
 * through the commands that builder generates, so Fill must run before Update. The private Perform
 * methods share the dsTemp and pro fields, and PerformProgress keeps stepping pro until
 * PerformUpdate or PerformSelect sets it to null.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win.DCMessageBox;

namespace IxveNix.Win.DimodeUtils
{
	/// <summary>
	/// DBAdapter에 대한 요약 설명입니다.
	/// </summary>
	public class DBAdapter
	{
		private SqlDataAdapter da = null;
		private SqlCommandBuilder cb = null;

		private IxveNix.Win.CommonBoxs.ProgressCircle pro = null;

		private DataSet dsTemp = null;

		/// <summary>
		/// Row count from the last Fill or Update, or -1 until one of them runs.
		/// </summary>
		private int iExecCnt = -1;

		private bool msgOption = false;

		private string PrimaryKeyFieldName = string.Empty;

		public DBAdapter(string commandText)
		{
			try
			{

				// The setting is split on ^ and its second part is the key passed to
				// GetConnectionString, so the setting needs at least two parts.
				string[] dbaa = IxveNix.Common.Util.Split
					(System.Configuration.ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

				da = new SqlDataAdapter(commandText, IxveNix.DataAccess.SQLDataHelper.GetConnectionString(dbaa[1]));
			}
			finally
			{ }
		}

		public DBAdapter(string commandText, string dataBase)
		{
			try
			{
				string[] dbaa;

				// An empty name falls back to the DataBaseDefault setting.
				if (dataBase.Length > 0)
					dbaa = IxveNix.Common.Util.Split
						(System.Configuration.ConfigurationManager.AppSettings[dataBase].Trim(), "^");
				else
					dbaa = IxveNix.Common.Util.Split
						(System.Configuration.ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");


				da = new SqlDataAdapter(commandText, IxveNix.DataAccess.SQLDataHelper.GetConnectionString(dbaa[1]));
			}
			finally
			{ }
		}

		public int Fill(DataSet ds, string PrimaryKeyFieldName)
		{
			try
			{
				iExecCnt = da.Fill(ds);

				if (ds.Tables.Count == 0)
					throw new Exception("DataBase에 이상이 있습니다. 관리자에게 문의하세요.");


				// Creating the builder here lets the later Update generate insert, update and
				// delete commands from the select.
				cb = new SqlCommandBuilder(da);


				ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns[PrimaryKeyFieldName] };
				ds.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrement = true;
				ds.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrementStep = 1;
				// New rows number on from the last loaded key: if it holds 41, added rows get 42,
				// 43 and so on. The key must be an int and the table needs at least one row.
				ds.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrementSeed = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1][PrimaryKeyFieldName] + 1;

			}
			finally
			{ }

			return iExecCnt;
		}




		public int Update(DataSet ds)
		{
			try
			{
				iExecCnt = da.Update(ds);
			}
			finally
			{ }
			return iExecCnt;
		}




		private void PerformProgress()
		{
			try
			{
				while (true)
				{
					if (this.pro == null)
					{
						break;
					}

					this.pro.PerformStep();

					int i = 0;

					while (true)
					{
						if (this.pro == null)
						{
							break;
						}

						// Counts to 100 and then sleeps 100 ms, so pro steps about every tenth of
						// a second until it is null.
						if (i++ == 100)
						{
							Thread.Sleep(100);
							break;
						}
					}
				}
			}
			finally
			{ }
		}


		private void PerformUpdate()
		{
			try
			{
				iExecCnt = da.Update(dsTemp);

				pro.Close();
				pro.Dispose();
				pro = null;

				if (msgOption)
				{
					InfoMessage im = new InfoMessage(iExecCnt.ToString() + " 건의 데이터를 처리하였습니다.");
					im.ShowDialog();
				}
			}
			finally
			{ }
		}

		private void PerformSelect()
		{
			try
			{
				iExecCnt = da.Fill(this.dsTemp);


				if (dsTemp.Tables.Count == 0)
					throw new Exception("DataBase에 이상이 있습니다. 관리자에게 문의하세요.");


				cb = new SqlCommandBuilder(da);


				// The primary key comes from column U, while the auto-increment settings use the
				// PrimaryKeyFieldName field.
				dsTemp.Tables[0].PrimaryKey = new DataColumn[] { dsTemp.Tables[0].Columns["U"] };
				dsTemp.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrement = true;
				dsTemp.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrementStep = 1;
				dsTemp.Tables[0].Columns[PrimaryKeyFieldName].AutoIncrementSeed = (int)dsTemp.Tables[0].Rows[dsTemp.Tables[0].Rows.Count - 1][PrimaryKeyFieldName] + 1;

				//Progress 숨김
				pro.Close();
				pro.Dispose();
				pro = null;
			}
			finally
			{ }
		}




	}
}
