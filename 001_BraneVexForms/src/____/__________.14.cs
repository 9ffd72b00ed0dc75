using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
    }
}
