// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): the enums the program
// passes, with Excel's own values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12,
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlLineStyleNone = -4142,
    }

    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlThin = 2,
        xlThick = 4,
        xlMedium = -4138,
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51,
        xlWorkbookDefault = 51,
        xlExcel8 = 56,
        xlWorkbookNormal = -4143,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3,
    }
}
