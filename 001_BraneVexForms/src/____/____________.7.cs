using System.Windows.Forms;


namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        #region 헤더
        /// <summary>
        /// Changing a value moves that field's spreadsheet column.
        /// </summary>
        private enum ExcelCol
        {
            /// <summary>
            /// Numbering starts at 1, matching one-based spreadsheet column indexes.
            /// </summary>
            IODATE1 = 1
            , WEEK = 2
            , CODE = 3
            , IOPERSID = 4
            , IOPERS = 5
            , PARTNER = 6
            , MONEY = 7
            , ETC = 8
        }
        #endregion
    }
}
