/*
 * Gives this partial form an enum of one-based positions for the columns of its Excel sheet.
 */
using System.Windows.Forms;

using IxveNix.Common;
using IxveNix.DataAccess;

using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;


namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 기둥개인헌금수입기록
    /// </summary>
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        private enum ExcelCol
        {
            /// <summary>
            /// Numbering starts at 1, as Excel column indexes do; later members count up, so WEEK
            /// is 2 and ETC is 8.
            /// </summary>
            IODATE1 = 1,
            WEEK,
            CODE,
            IOPERSID,
            IOPERS,
            PARTNER,
            MONEY,
            ETC
        }
    }
}
