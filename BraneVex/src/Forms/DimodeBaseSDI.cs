using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms
{
    /// <summary>
    /// 화면 전체를 채우는 dimodeGroupBoxFill1 을 가진 기본 화면
    /// </summary>
    public class DimodeBaseSDI : CaldalixBaseSDI_NoGBFill
    {
        protected DimodeGroupBoxFill dimodeGroupBoxFill1;

        /// <summary>
        /// dimodeGroupBoxFill1 의 다른 이름
        /// </summary>
        protected DimodeGroupBoxFill caldalixGroupBoxFill1
        {
            get { return dimodeGroupBoxFill1; }
        }

        public DimodeBaseSDI()
        {
            this.dimodeGroupBoxFill1 = new DimodeGroupBoxFill();
            this.dimodeGroupBoxFill1.Dock = DockStyle.Fill;
            this.dimodeGroupBoxFill1.Name = "dimodeGroupBoxFill1";
            this.Controls.Add(this.dimodeGroupBoxFill1);
        }
    }

    /// <summary>
    /// DimodeBaseSDI 의 다른 이름
    /// </summary>
    public class CaldalixBaseSDI : DimodeBaseSDI
    {
    }

    /// <summary>
    /// CaldalixBaseSDI_NoGBFill 의 다른 이름
    /// </summary>
    public class DimodeBaseSDI_NoGBFill : CaldalixBaseSDI_NoGBFill
    {
    }

    /// <summary>
    /// CaldalixBaseUC 의 다른 이름
    /// </summary>
    public class DimodeBaseUC : CaldalixBaseUC
    {
    }
}
