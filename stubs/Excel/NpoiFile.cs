// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): reading and writing .xls and
// .xlsx files, and working out formulas, handed to NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    internal static class NpoiFile
    {
        /// <summary>Reads every sheet's cells into memory; the file's bytes are kept so its formatting survives a save.</summary>
        public static Workbook Read(_Application app, string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            IWorkbook wb = WorkbookFactory.Create(new MemoryStream(bytes));
            var book = new Workbook(app, Path.GetFileName(path), path) { SourceBytes = bytes, SourceIsXls = wb is HSSFWorkbook };
            for (int i = 0; i < wb.NumberOfSheets; i++)
            {
                ISheet sheet = wb.GetSheetAt(i);
                var ws = new Worksheet(book, sheet.SheetName) { SourceIndex = i };
                book.SheetList.Add(ws);
                for (var rows = sheet.GetRowEnumerator(); rows.MoveNext();)
                    foreach (ICell c in ((IRow)rows.Current).Cells)
                    {
                        CellType type = c.CellType;
                        string formula = null;
                        if (type == CellType.Formula) { formula = c.CellFormula; type = c.CachedFormulaResultType; }
                        object value = ReadValue(c, type);
                        if (value == null && formula == null) continue;
                        Cell cell = ws.Get(c.RowIndex + 1, c.ColumnIndex + 1);
                        cell.Value = value;
                        cell.Formula = formula;
                        cell.IsDate = value is double && DateUtil.IsCellDateFormatted(c);
                    }
                for (int c = 0; c <= 255; c++)
                    if (!sheet.IsColumnHidden(c) && sheet.GetColumnWidth(c) != sheet.DefaultColumnWidth * 256)
                        ws.ColumnWidths[c + 1] = Math.Round(sheet.GetColumnWidth(c) / 256.0 - 0.71, 2);
            }
            book.Activate(book.SheetList[Math.Max(0, Math.Min(wb.ActiveSheetIndex, book.SheetList.Count - 1))]);
            book.FormulasStale = false;
            return book;
        }

        private static object ReadValue(ICell c, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric: return c.NumericCellValue;
                case CellType.String: return c.StringCellValue == "" ? null : c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                case CellType.Error: return FormulaError.ForInt(c.ErrorCellValue).String;
                default: return null;
            }
        }

        /// <summary>Writes the workbook as .xls (by that extension) or .xlsx: onto a copy of the file it came from
        /// where the format allows, so the file's own formatting stays.</summary>
        public static void Write(_Workbook book, string path)
        {
            bool xls = string.Equals(Path.GetExtension(path), ".xls", StringComparison.OrdinalIgnoreCase);
            bool onSource = book.SourceBytes != null && book.SourceIsXls == xls;
            IWorkbook wb = onSource ? WorkbookFactory.Create(new MemoryStream(book.SourceBytes))
                : xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            Worksheet[] list = book.SheetList.ToArray();
            var sheets = Lay(list, wb, onSource);
            var styles = new Dictionary<string, ICellStyle>();
            for (int i = 0; i < sheets.Count; i++)
            {
                Worksheet ws = list[i];
                ISheet sheet = sheets[i];
                foreach (var pair in ws.Snapshot())
                {
                    int r = (int)(pair.Key / (_Worksheet.MaxColumn + 1)), col = (int)(pair.Key % (_Worksheet.MaxColumn + 1));
                    Cell cell = pair.Value;
                    IRow row = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
                    ICell c = row.GetCell(col - 1) ?? row.CreateCell(col - 1);
                    Put(c, cell);
                    bool dateFix = cell.IsDate && !DateUtil.IsCellDateFormatted(c);
                    if (cell.Style != null || dateFix) c.CellStyle = Style(wb, styles, c.CellStyle, cell.Style, dateFix);
                }
                foreach (var width in ws.ColumnWidths)
                    if (width.Key <= 256)
                        sheet.SetColumnWidth(width.Key - 1, (int)Math.Min(255 * 256, Math.Max(0, Math.Round((width.Value + 0.71) * 256))));
            }
            try
            {
                wb.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            }
            catch (Exception)
            {
                // a formula NPOI can't work out keeps no cached value; Excel works it out on opening
            }
            if (wb is XSSFWorkbook x) x.SetForceFormulaRecalculation(true);
            int active = Math.Max(0, Array.IndexOf(list, (Worksheet)book.ActiveSheet));
            wb.SetActiveSheet(active);
            wb.SetSelectedTab(active);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }

        /// <summary>The NPOI sheets for the workbook's sheets, in its order and with its names.</summary>
        private static List<ISheet> Lay(Worksheet[] list, IWorkbook wb, bool onSource)
        {
            var original = new List<ISheet>();
            for (int i = 0; i < wb.NumberOfSheets; i++) original.Add(wb.GetSheetAt(i));
            var sheets = new List<ISheet>();
            int temp = 0;
            foreach (Worksheet ws in list)
                sheets.Add(onSource && ws.SourceIndex >= 0 && ws.SourceIndex < original.Count
                    ? original[ws.SourceIndex] : wb.CreateSheet("~new" + temp++));
            foreach (ISheet s in original)
                if (!sheets.Contains(s)) wb.RemoveSheetAt(wb.GetSheetIndex(s));
            for (int i = 0; i < sheets.Count; i++) wb.SetSheetName(wb.GetSheetIndex(sheets[i]), "~" + i);
            for (int i = 0; i < sheets.Count; i++)
            {
                wb.SetSheetOrder(sheets[i].SheetName, i);
                wb.SetSheetName(i, list[i].Name);
            }
            return sheets;
        }

        private static void Put(ICell c, Cell cell)
        {
            if (cell.Formula != null)
            {
                try
                {
                    c.SetCellFormula(cell.Formula);
                    return;
                }
                catch (Exception)
                {
                    c.SetCellValue("=" + cell.Formula);   // NPOI can't parse it: kept as text
                    return;
                }
            }
            switch (cell.Value)
            {
                case double d: c.SetCellValue(d); break;
                case bool b: c.SetCellValue(b); break;
                case string s: c.SetCellValue(s); break;
                default: c.SetBlank(); break;
            }
        }

        private static ICellStyle Style(IWorkbook wb, Dictionary<string, ICellStyle> cache, ICellStyle from, CellStyle set, bool date)
        {
            string key = from.Index + "#" + set?.Signature() + "#" + date;
            if (cache.TryGetValue(key, out var made)) return made;
            made = wb.CreateCellStyle();
            made.CloneStyleFrom(from);
            if (date) made.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
            if (set?.NumberFormat != null) made.DataFormat = wb.CreateDataFormat().GetFormat(set.NumberFormat);
            if (set?.FillRgb is int rgb)
            {
                byte[] t = { (byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb };
                if (made is XSSFCellStyle xs) xs.SetFillForegroundColor(new XSSFColor(t));
                else made.FillForegroundColor = ((HSSFWorkbook)wb).GetCustomPalette().FindSimilarColor(t[0], t[1], t[2]).Indexed;
                made.FillPattern = FillPattern.SolidForeground;
            }
            if (set != null)
            {
                if (set.Borders[0] != null) made.BorderLeft = Line(set.Borders[0]);
                if (set.Borders[1] != null) made.BorderTop = Line(set.Borders[1]);
                if (set.Borders[2] != null) made.BorderBottom = Line(set.Borders[2]);
                if (set.Borders[3] != null) made.BorderRight = Line(set.Borders[3]);
            }
            cache[key] = made;
            return made;
        }

        private static BorderStyle Line(BorderLine line)
        {
            int weight = line.Weight ?? (int)XlBorderWeight.xlThin;
            if (line.LineStyle == (int)XlLineStyle.xlLineStyleNone) return BorderStyle.None;
            switch ((XlBorderWeight)weight)
            {
                case XlBorderWeight.xlHairline: return BorderStyle.Hair;
                case XlBorderWeight.xlMedium: return BorderStyle.Medium;
                case XlBorderWeight.xlThick: return BorderStyle.Thick;
                default: return BorderStyle.Thin;
            }
        }

        /// <summary>Works out every formula of the workbook (through NPOI, on a copy of its values) and keeps the results.</summary>
        public static void Evaluate(_Workbook book)
        {
            book.FormulasStale = false;
            var wb = new XSSFWorkbook();
            var formulas = new List<KeyValuePair<ICell, Cell>>();
            foreach (Worksheet ws in book.SheetList.ToArray())
            {
                ISheet sheet = wb.CreateSheet(ws.Name);
                foreach (var pair in ws.Snapshot())
                {
                    int r = (int)(pair.Key / (_Worksheet.MaxColumn + 1)), col = (int)(pair.Key % (_Worksheet.MaxColumn + 1));
                    IRow row = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
                    ICell c = row.CreateCell(col - 1);
                    Put(c, pair.Value);
                    if (c.CellType == CellType.Formula) formulas.Add(new KeyValuePair<ICell, Cell>(c, pair.Value));
                }
            }
            IFormulaEvaluator evaluator = wb.GetCreationHelper().CreateFormulaEvaluator();
            foreach (var f in formulas)
            {
                try
                {
                    evaluator.EvaluateFormulaCell(f.Key);
                    f.Value.Value = ReadValue(f.Key, f.Key.CachedFormulaResultType);
                }
                catch (Exception)
                {
                    f.Value.Value = "#NAME?";
                }
            }
        }
    }
}
