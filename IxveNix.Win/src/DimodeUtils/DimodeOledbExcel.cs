using System;
using System.Data;
using System.IO;

using NPOI.SS.UserModel;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// Reads one sheet of an Excel workbook (.xls or .xlsx) into a DataSet the way the
    /// "HDR=YES" OleDb reader did: the first row gives the column names, every later row is a
    /// data row, and cells keep their kind (numbers as double, dates as DateTime, text as string,
    /// empty as DBNull). The workbook is read through NPOI.
    /// </summary>
    public class DimodeOledbExcel
    {
        public static DataSet OpenExcelDB(string fileName, string sheetName)
        {
            DataSet ds = new DataSet();

            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(stream);

                ISheet sheet = FindSheet(workbook, sheetName);
                if (sheet == null)
                    throw new Exception("[" + sheetName + "] 쉬트를 찾을 수 없습니다.");

                ds.Tables.Add(ReadSheet(workbook, sheet, true));
            }

            return ds;
        }

        /// <summary>
        /// The first sheet of a workbook file as a table; with firstRowIsHeader the first row names
        /// the columns, otherwise every row is data and the columns are F1, F2 ...
        /// </summary>
        internal static DataTable ReadFirstSheet(string fileName, bool firstRowIsHeader)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(stream);
                return ReadSheet(workbook, workbook.GetSheetAt(0), firstRowIsHeader);
            }
        }

        private static DataTable ReadSheet(IWorkbook workbook, ISheet sheet, bool firstRowIsHeader)
        {
            DataTable dt = new DataTable(sheet.SheetName);

            IFormulaEvaluator evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();

            IRow header = firstRowIsHeader ? sheet.GetRow(sheet.FirstRowNum) : null;
            int firstDataRow = firstRowIsHeader ? sheet.FirstRowNum + 1 : sheet.FirstRowNum;

            if (firstRowIsHeader && header == null)
                return dt;

            int columnCount = header == null ? 0 : header.LastCellNum;
            for (int row = firstDataRow; row <= sheet.LastRowNum; row++)
            {
                IRow r = sheet.GetRow(row);
                if (r != null && r.LastCellNum > columnCount)
                    columnCount = r.LastCellNum;
            }

            for (int col = 0; col < columnCount; col++)
            {
                object name = header == null ? DBNull.Value : CellValue(header.GetCell(col), evaluator);
                string columnName = (name == DBNull.Value || name.ToString().Trim().Length == 0) ? "F" + (col + 1) : name.ToString().Trim();

                string unique = columnName;
                for (int n = 1; dt.Columns.Contains(unique); n++)
                    unique = columnName + n;

                dt.Columns.Add(unique, typeof(object));
            }

            for (int row = firstDataRow; row <= sheet.LastRowNum; row++)
            {
                IRow r = sheet.GetRow(row);
                if (r == null)
                    continue;

                object[] values = new object[columnCount];
                bool empty = true;

                for (int col = 0; col < columnCount; col++)
                {
                    values[col] = CellValue(r.GetCell(col), evaluator);
                    if (values[col] != DBNull.Value)
                        empty = false;
                }

                // OleDb leaves out rows with nothing in them.
                if (!empty)
                    dt.Rows.Add(values);
            }

            return dt;
        }

        /// <summary>The OleDb form "Sheet1$" and the plain name both find the sheet.</summary>
        private static ISheet FindSheet(IWorkbook workbook, string sheetName)
        {
            string name = (sheetName ?? "").Trim().Trim('[', ']').TrimEnd('$').Trim('\'');

            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                if (string.Equals(workbook.GetSheetName(i).Trim(), name, StringComparison.OrdinalIgnoreCase))
                    return workbook.GetSheetAt(i);
            }

            return null;
        }

        private static object CellValue(ICell cell, IFormulaEvaluator evaluator)
        {
            if (cell == null)
                return DBNull.Value;

            CellType type = cell.CellType;
            if (type == CellType.Formula)
                type = evaluator.Evaluate(cell).CellType;

            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                        return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    string text = cell.CellType == CellType.Formula ? evaluator.Evaluate(cell).StringValue : cell.StringCellValue;
                    return text.Length == 0 ? (object)DBNull.Value : text;
                case CellType.Boolean:
                    return cell.CellType == CellType.Formula ? evaluator.Evaluate(cell).BooleanValue : cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }
    }
}
