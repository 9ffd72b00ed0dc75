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
            // 화면의 컨트롤은 이 상자 안에 있다: 화면과 같은 비율로 늘고 줄도록 화면의 글꼴 비율을 따른다
            // (Mono 는 제 AutoScaleMode 를 가진 안쪽 상자의 컨트롤에 화면의 비율을 주지 않는다)
            this.dimodeGroupBoxFill1.AutoScaleMode = AutoScaleMode.Inherit;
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
