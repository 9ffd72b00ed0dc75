namespace IxveNix.Win.CaldalixUtils
{
    /// <summary>
    /// DimodeRegistry 의 다른 이름
    /// </summary>
    public class CaldalixRegistry : IxveNix.Win.DimodeUtils.DimodeRegistry
    {
    }
}
