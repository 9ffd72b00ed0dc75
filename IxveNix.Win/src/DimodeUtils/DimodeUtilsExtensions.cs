using System.Data;
using System.IO;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// The DimodeUtils helpers the screens call in extension form ("x".GetZero(),
    /// timeIODateStart.Value.GetChangeData("-", ""), fInfo.ReadFile() ...). Each one hands on to
    /// the static helper of the same name.
    /// </summary>
    public static class DimodeUtilsExtensions
    {
        public static string GetZero(this string value)
        {
            return Code.GetZero(value);
        }

        /// <summary>
        /// A receiver whose static type is string binds to the string overload above. This one is
        /// chosen only for object-typed receivers, and it keeps the object result type.
        /// </summary>
        public static object GetZero(this object value)
        {
            return Code.GetZero(value);
        }

        public static string GetFd(this object value)
        {
            return Code.GetFd(value);
        }

        public static string GetChangeData(this string data, string findValue, string changeValue)
        {
            return ExtUtil.GetChangeData(data, findValue, changeValue);
        }

        public static string GetLeft(this string text, int length)
        {
            return ExtUtil.GetLeft(text, length);
        }

        public static string GetShortDateString(this string date)
        {
            return DimodeDate.GetShortDateString(date);
        }

        public static int GetOutCashCode(this string name)
        {
            return CashCode.GetOutCashCode(name);
        }

        public static DataTable GetTable(this string[] columnList, string[] columnType)
        {
            return ExtUtil.GetTable(columnList, columnType);
        }

        /// <summary>
        /// An extension call on a null FileInfo reference still runs this method and passes null on
        /// to ExtUtil.ReadFile.
        /// </summary>
        public static byte[] ReadFile(this FileInfo fileInfo)
        {
            return ExtUtil.ReadFile(fileInfo);
        }
    }
}
