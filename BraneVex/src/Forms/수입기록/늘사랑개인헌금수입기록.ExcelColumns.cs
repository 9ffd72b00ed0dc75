using System.Windows.Forms;

using IxveNix;


using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인 헌금 수입기록 등록 폼
    /// </summary>
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Values are 1-based Excel column numbers, as Interop counts columns from 1. Later members
        /// number implicitly, so inserting or reordering one shifts every column after it.
        /// </summary>
        enum ExcelCol
        {
            /// <remarks>1. 헌금일</remarks>
            IODATE1 = 1,

            /// <remarks>2. 주</remarks>
            WEEK,

            /// <remarks>3. 코드</remarks>
            CODE,

            /// <remarks>4. 헌금자ID</remarks>
            IOPERSID,

            /// <remarks>5. 성명</remarks>
            IOPERS,

            /// <remarks>6. 구분</remarks>
            PARTNER,

            /// <remarks>7. 금액</remarks>
            MONEY,

            /// <remarks>8. 기타</remarks>
            ETC,

            /// <remarks>9. 전자영수증</remarks>
            INCASHCODE,
        }

    }
}
