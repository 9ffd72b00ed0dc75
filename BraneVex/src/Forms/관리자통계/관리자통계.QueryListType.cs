/*
 * Nests the QueryListType enum in the partial 관리자통계 form; members get implicit ordinals from zero,
 * in declaration order.
 */
using System.Windows.Forms;

namespace BraneVex.Forms.관리자통계
{
	public partial class 관리자통계 : DimodeBaseSDI
	{
		public enum QueryListType
		{
			년간주별이름,
			수입항목년간주별0,
			수입항목년간주별1,
			수입항목년간주별2,
			지출항목년간주별,
			지출항목년간주별2,
		}
	}
}
