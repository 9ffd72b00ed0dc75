namespace IxveNix.Win.CaldalixUtils
{
    // Caldalix... is the second name of the Dimode... family: the screens that import
    // IxveNix.Win.CaldalixUtils reach the same utilities under it. Each class only derives, so the
    // static members, enums and nested types are the DimodeUtils ones. (SQLStringBuilder is in
    // src/CaldalixUtils/SQLStringBuilder.cs, CaldalixRegistry beside it.)

    public class Code : IxveNix.Win.DimodeUtils.Code { }

    public class CashCode : IxveNix.Win.DimodeUtils.CashCode { }

    public class DefineLists : IxveNix.Win.DimodeUtils.DefineLists { }

    public class ExtUtil : IxveNix.Win.DimodeUtils.ExtUtil { }

    public class CaldalixDate : IxveNix.Win.DimodeUtils.DimodeDate { }

    public class CaldalixOledbExcel : IxveNix.Win.DimodeUtils.DimodeOledbExcel { }

    public class CaldalixExcel : IxveNix.Win.DimodeUtils.DimodeExcel { }

    public class CashGubunAttribute1 : IxveNix.Win.DimodeUtils.CashGubunAttribute1 { }

    /// <summary>
    /// The extension methods of DimodeUtilsExtensions for the screens that import only
    /// IxveNix.Win.CaldalixUtils.
    /// </summary>
    public static class CaldalixUtilsExtensions
    {
        public static string GetZero(this string value) { return IxveNix.Win.DimodeUtils.Code.GetZero(value); }

        public static object GetZero(this object value) { return IxveNix.Win.DimodeUtils.Code.GetZero(value); }

        public static string GetFd(this object value) { return IxveNix.Win.DimodeUtils.Code.GetFd(value); }
    }
}
