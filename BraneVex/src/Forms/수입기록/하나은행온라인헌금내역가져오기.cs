namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// Ubpay온라인헌금내역가져오기 의 다른 이름 (하나은행CMS 화면이 여는 온라인헌금내역가져오기)
    /// </summary>
    public class 하나은행온라인헌금내역가져오기 : Ubpay온라인헌금내역가져오기
    {
    }
}
