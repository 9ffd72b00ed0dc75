/*
 * An empty SDI-based form whose constructor only builds the designer layout.
 */
namespace BraneVex.Forms.설치
{
    public partial class 테스트 : CaldalixBaseSDI
    {
        public 테스트()
        {
            InitializeComponent();
        }
    }
}
