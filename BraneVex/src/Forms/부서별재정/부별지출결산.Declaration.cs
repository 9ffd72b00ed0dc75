using System.Windows.Forms;
using System.Drawing.Printing;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using BraneVex.Documents;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>
/// BraneVex.Forms.재정관리 - 기간단위검색
/// </summary>
namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출결산 : DimodeBaseSDI
    {
    }
}
