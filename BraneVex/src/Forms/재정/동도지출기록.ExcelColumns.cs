/*
 * Supplies a predicate matching dictionary entries whose value text equals _tiodate1, and numbers
 * seven columns from 1 through 7.
 */
using System.Collections;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Common;
using FastReport;

namespace BraneVex.Forms.재정
{
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Compares text, so a null Value throws rather than returning false.
        /// </summary>
        bool bf(DictionaryEntry x) => x.Value.ToString() == _tiodate1;
        enum ExcelCol
        {
            CODE = 1,
            WEEK=2,
            IODATE1=3,
            MONEY = 4,
            IOPERS = 5,
            ETC = 6,
            OutCashGbn = 7,
        }
    }
}
