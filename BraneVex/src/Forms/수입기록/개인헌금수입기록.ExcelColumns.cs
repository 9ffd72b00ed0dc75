/*
 * Holds three enums of fixed column numbers for three row layouts, each starting at 1 with every
 * later member one higher, so inserting or reordering a member shifts all the numbers after it.
 */
using FastReport;
using FastReport.Data;
using Microsoft.Office.Interop.Excel;
using IxveNix.Win.Controls;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        private enum ExcelCol:int
        {
            IODATE1 = 1,
            WEEK ,
            CODE ,
            IOPERSID ,
            IOPERS ,
            PARTNER ,
            MONEY ,
            ETC ,
            INCASHCODE ,
            PART ,
            IOPERSCASHID ,
        }

        /// <summary>
        /// The same names map to different numbers here: IOPERS is 1 and MONEY is 2, where ExcelCol
        /// has them at 5 and 7.
        /// </summary>
        private enum _excelCol : int
        {
            IOPERS = 1,
            MONEY ,
            ETC ,
        }

        private enum _happymakerExcelCol : int
        {
            IOPERSID = 1,
            IOPERS ,
            MONEY ,
            PARTNER ,
            ETC ,
            IOPERSCASHID ,

        }
    }
}
