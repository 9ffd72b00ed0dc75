namespace IxveNix
{
    /// <summary>
    /// 업로드 구분: IODETAIL의 TYPE 값
    /// </summary>
    public enum UploadGbn
    {
        개인헌금 = 5
    }

    /// <summary>
    /// 수입/지출 구분: IODETAIL의 IO 값
    /// </summary>
    public enum IOGubun
    {
        수입 = 1
    }
}
