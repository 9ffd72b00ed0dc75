namespace IxveNix.Win.CaldalixUtils
{
    /// <summary>
    /// IxveNix.Win.DimodeUtils.SQLStringBuilder 의 다른 이름
    /// </summary>
    public class SQLStringBuilder : IxveNix.Win.DimodeUtils.SQLStringBuilder
    {
    }
}
