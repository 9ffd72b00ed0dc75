/*
 * Declares two column orders, numbered up from 1, and a predicate matching dictionary entries
 * whose value, as text, equals _tiodate1.
 */
using System.Collections;
using System.Diagnostics.Contracts;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;

namespace BraneVex.Forms.재정 {
	public partial class 지출기록 : DimodeBaseSDI {

		private enum _obsanorExcelCol : int {
			CODE = 1,
			WEEK,
			IODATE1,
			ETC,
			MONEY,
			IOPERS,
			IOPERS0,
			OutCashGbn,
			AccountHolder,
			BANK,
			Account
		}

		/// <summary>
		/// Same first three positions as the enum above, but MONEY and later columns shift.
		/// </summary>
		private enum ExcelCol : int {
			CODE = 1,
			WEEK,
			IODATE1,
			MONEY,
			IOPERS,
			IOPERS0,
			ETC,
			OutCashGbn,
			SLIP
		}

		private bool MatchesTiodate1(DictionaryEntry x)
		{
			// String == is an ordinal, case-sensitive comparison.
			return x.Value.ToString() == _tiodate1;
		}

	}
}
