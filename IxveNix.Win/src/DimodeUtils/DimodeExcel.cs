using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 그리드를 엑셀로 내보내고 엑셀 파일을 읽어 들입니다. The workbook is written with NPOI into
    /// the temp folder and handed to the program that opens .xlsx files.
    /// </summary>
    public class DimodeExcel
    {
        /// <summary>The grid as it is shown: visible columns in display order, header texts, shown values.</summary>
        public void ShowExcel(DataGridView grid)
        {
            ShowExcel(grid, false);
        }

        /// <summary>
        /// As ShowExcel(grid); with keepNumberFormat the numbers also keep the column's display
        /// format (#,##0 ...) in Excel.
        /// </summary>
        public void ShowExcel(DataGridView grid, bool keepNumberFormat)
        {
            Open(SaveExcel(grid, NewFileName(grid), false, keepNumberFormat));
        }

        /// <summary>The grid's data: every column (hidden ones too) under its name, the cell values as stored.</summary>
        public void ShowExcelAllData(DataGridView grid)
        {
            Open(SaveExcel(grid, NewFileName(grid), true, false));
        }

        /// <summary>
        /// Writes the grid to an .xlsx file (see ShowExcel / ShowExcelAllData) and returns its path.
        /// Numbers are written as numbers, everything else as text.
        /// </summary>
        public string SaveExcel(DataGridView grid, string fileName, bool allData, bool keepNumberFormat)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(grid.Name) ? "Sheet1" : grid.Name);

            DataGridViewColumn[] columns = new DataGridViewColumn[grid.Columns.Count];
            int count = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (allData || column.Visible)
                    columns[count++] = column;
            }
            Array.Resize(ref columns, count);
            if (!allData)
                Array.Sort(columns, (a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            ICellStyle[] styles = new ICellStyle[count];
            int[] widths = new int[count];

            IRow header = sheet.CreateRow(0);
            for (int col = 0; col < count; col++)
            {
                string title = allData ? columns[col].Name : columns[col].HeaderText;
                header.CreateCell(col).SetCellValue(title);
                widths[col] = TextWidth(title);

                string format = columns[col].DefaultCellStyle.Format;
                if (keepNumberFormat && !string.IsNullOrEmpty(format))
                {
                    styles[col] = workbook.CreateCellStyle();
                    styles[col].DataFormat = workbook.CreateDataFormat().GetFormat(ExcelFormat(format));
                }
            }

            int rowIndex = 1;
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                if (gridRow.IsNewRow || (!allData && !gridRow.Visible))
                    continue;

                IRow row = sheet.CreateRow(rowIndex++);

                for (int col = 0; col < count; col++)
                {
                    DataGridViewCell gridCell = gridRow.Cells[columns[col].Index];
                    object value = gridCell.Value;
                    ICell cell = row.CreateCell(col);

                    if (IsNumber(value))
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                        if (styles[col] != null)
                            cell.CellStyle = styles[col];
                    }
                    else
                    {
                        string text = allData ? (value == null ? "" : value.ToString()) : Convert.ToString(gridCell.FormattedValue);
                        cell.SetCellValue(text);
                    }

                    widths[col] = Math.Max(widths[col], TextWidth(cell.ToString()));
                }
            }

            for (int col = 0; col < count; col++)
                sheet.SetColumnWidth(col, Math.Min(widths[col] + 2, 100) * 256);

            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);

            return fileName;
        }

        /// <summary>
        /// Asks for an .xls/.xlsx file and returns its first sheet (first row = column names);
        /// null when the user cancels.
        /// </summary>
        public DataTable FileExcelOpenByDataTable()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;

                return DimodeOledbExcel.ReadFirstSheet(dialog.FileName, true);
            }
        }

        /// <summary>
        /// Shows the first sheet in the grid row for row, the sheet's first row included (the
        /// screens skip it), every cell as text.
        /// </summary>
        public void LoadExcelToDataGridView2(string fileName, ref DimodeDataGridView grid)
        {
            DataTable source = DimodeOledbExcel.ReadFirstSheet(fileName, false);

            // unbound, with spare text columns: the callers write results into columns the sheet
            // does not have (엑셀헌금입력 uses columns 0..17) and clear the rows after saving
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.ColumnCount = Math.Max(source.Columns.Count, 18);
            foreach (DataRow row in source.Rows)
            {
                object[] values = new object[grid.ColumnCount];
                for (int col = 0; col < values.Length; col++)
                    values[col] = col < source.Columns.Count ? CellText(row[col]) : "";
                grid.Rows.Add(values);
            }
        }

        private static string CellText(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd");
            if (value is double)
                return ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);

            return value.ToString();
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte;
        }

        /// <summary>.NET numeric formats (N0, N2, #,##0 ...) as Excel formats.</summary>
        private static string ExcelFormat(string format)
        {
            if (format.Length >= 1 && (format[0] == 'N' || format[0] == 'n'))
            {
                int digits;
                if (!int.TryParse(format.Substring(1), out digits))
                    digits = 2;
                return digits == 0 ? "#,##0" : "#,##0." + new string('0', digits);
            }

            return format;
        }

        private static int TextWidth(string text)
        {
            int width = 0;
            foreach (char ch in text ?? "")
                width += ch > 0x7F ? 2 : 1;
            return width;
        }

        private static string NewFileName(DataGridView grid)
        {
            string name = string.IsNullOrEmpty(grid.Name) ? "Excel" : grid.Name;
            foreach (char ch in Path.GetInvalidFileNameChars())
                name = name.Replace(ch, '_');

            return Path.Combine(Path.GetTempPath(), name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx");
        }

        /// <summary>Opens the written file with the program registered for it.</summary>
        private static void Open(string fileName)
        {
            try
            {
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
            }
            catch (Exception)
            {
                new IxveNix.Win.DCMessageBox.InfoMessage("엑셀 파일을 저장했습니다." + Environment.NewLine + fileName).ShowDialog();
            }
        }
    }
}
