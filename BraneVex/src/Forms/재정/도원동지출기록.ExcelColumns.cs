/*
 * Adds to the 도원동지출기록 form a private enum giving eight fields fixed spreadsheet column numbers.
 */
using System.Windows.Forms;
using CodeVendor.Controls;
using BraneVex;
using BraneVex.Properties;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        private enum ExcelCol
        {
            /// <summary>
            /// Values run 1 to 8 with no gaps, matching Excel interop's one-based column numbering,
            /// so CODE is column A.
            /// </summary>
            CODE = 1, WEEK = 2, IODATE1 = 3, MONEY = 4, IOPERS = 5, IOPERS0 = 6, ETC = 7, OutCashGbn = 8
        }
    }
}
