/*
 * Two nested enums give 1-based column positions: a nine-column layout and a three-column one.
 */
namespace BraneVex.Forms.수입기록
{
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using CodeVendor.Controls;
    using FastReport;
    using FastReport.Export.Csv;
    using Newtonsoft.Json.Linq;

    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Values run 1 to 9 with no gaps, so each member doubles as a column number starting at
        /// one.
        /// </summary>
        enum ExcelCol
        {
            IODATE1 = 1,
            WEEK = 2,           // ▶주일
            CODE = 3,           // ▶코드
            IOPERSID = 4,       // ▶수입 성도ID
            IOPERS = 5,         // ▶수입성도
            PARTNER = 6,        // ▶파트너성도
            MONEY = 7,          // ▶헌금액
            ETC = 8,            // ▶참조는
            INCASHCODE = 9,     // ▶헌금종류코드
        }

        /// <summary>
        /// IOPERS, MONEY and ETC are renumbered 1 to 3 here, so they differ from ExcelCol's
        /// same-named values.
        /// </summary>
        enum _excelCol
        {
            IOPERS = 1,       // ▶수입성도
            MONEY = 2,        // ▶금액
            ETC = 3,          // ▶참조는
        }
    }
}
