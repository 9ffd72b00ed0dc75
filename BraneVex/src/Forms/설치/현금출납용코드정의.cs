namespace BraneVex.Forms.설치
{
    /// <summary>
    /// 은행코드정의 의 다른 이름
    /// </summary>
    public class 신은행코드정의 : 은행코드정의 { }

    /// <summary>
    /// 예금주등록 의 다른 이름
    /// </summary>
    public class 현금출납용코드정의 : 예금주등록 { }
}
