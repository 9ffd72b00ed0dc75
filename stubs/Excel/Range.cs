// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): ranges of cells and their
// borders and fill. As with the interop's embedded types, what Excel types as object is dynamic here.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal enum Kind { Cells, Rows, Columns }

        internal readonly _Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        private readonly Kind _kind;

        internal Range(_Worksheet sheet, int r1, int c1, int r2, int c2, Kind kind = Kind.Cells)
        {
            Sheet = sheet;
            R1 = Math.Min(r1, r2); C1 = Math.Min(c1, c2); R2 = Math.Max(r1, r2); C2 = Math.Max(c1, c2);
            _kind = kind;
        }

        internal static bool IsMissing(object o) => o == null || o is System.Reflection.Missing;

        /// <summary>Cells[row, column] counts from the range's top-left cell; with one index, Rows[i] is a row,
        /// Columns[i] a column, and otherwise the cells are counted row by row.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get => At(RowIndex, ColumnIndex);
            set => At(RowIndex, ColumnIndex).Value2 = value;
        }

        private Range At(object rowIndex, object columnIndex)
        {
            int i = Convert.ToInt32(rowIndex);
            if (IsMissing(columnIndex))
            {
                if (_kind == Kind.Rows) return new Range(Sheet, R1 + i - 1, C1, R1 + i - 1, C2);
                if (_kind == Kind.Columns) return new Range(Sheet, R1, C1 + i - 1, R2, C1 + i - 1);
                int width = C2 - C1 + 1;
                return Cell(R1 + (i - 1) / width, C1 + (i - 1) % width);
            }
            int column = columnIndex is string letters ? ColumnNumber(letters) : Convert.ToInt32(columnIndex);
            return Cell(R1 + i - 1, C1 + column - 1);
        }

        private Range Cell(int row, int column) => new Range(Sheet, row, column, row, column);

        public int Count => _kind == Kind.Rows ? R2 - R1 + 1 : _kind == Kind.Columns ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1);

        public Range Rows => new Range(Sheet, R1, C1, R2, C2, Kind.Rows);

        public Range EntireColumn => new Range(Sheet, 1, C1, _Worksheet.MaxRow, C2, Kind.Columns);

        /// <summary>The block of filled cells around the first cell, up to the first empty row and column.
        /// Kept until the workbook changes: screens ask for it on every turn of a loop.</summary>
        public Range CurrentRegion
        {
            get
            {
                long key = _Worksheet.Key(R1, C1);
                if (Sheet.Regions.TryGetValue(key, out int[] known) && known[0] == Sheet.Book.Version)
                    return new Range(Sheet, known[1], known[2], known[3], known[4]);
                int r1 = R1, c1 = C1, r2 = R1, c2 = C1;
                for (bool grew = true; grew;)
                {
                    grew = false;
                    while (r1 > 1 && AnyIn(r1 - 1, Math.Max(1, c1 - 1), r1 - 1, c2 + 1)) { r1--; grew = true; }
                    while (r2 < _Worksheet.MaxRow && AnyIn(r2 + 1, Math.Max(1, c1 - 1), r2 + 1, c2 + 1)) { r2++; grew = true; }
                    while (c1 > 1 && AnyIn(Math.Max(1, r1 - 1), c1 - 1, r2 + 1, c1 - 1)) { c1--; grew = true; }
                    while (c2 < _Worksheet.MaxColumn && AnyIn(Math.Max(1, r1 - 1), c2 + 1, r2 + 1, c2 + 1)) { c2++; grew = true; }
                }
                Sheet.Regions[key] = new[] { Sheet.Book.Version, r1, c1, r2, c2 };
                return new Range(Sheet, r1, c1, r2, c2);
            }
        }

        private bool AnyIn(int r1, int c1, int r2, int c2)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    var cell = Sheet.Find(r, c);
                    if (cell != null && !cell.IsEmpty) return true;
                }
            return false;
        }

        /// <summary>The cells a whole-row or whole-column range really touches: up to the last one in use.</summary>
        private void Bounds(out int r2, out int c2)
        {
            r2 = R2; c2 = C2;
            if (R2 - R1 < 65536 && C2 - C1 < 1024) return;
            Sheet.Extent(out int lastRow, out int lastColumn);
            r2 = Math.Max(R1, Math.Min(R2, lastRow));
            c2 = Math.Max(C1, Math.Min(C2, lastColumn));
        }

        /// <summary>A single cell gives its value; a block gives a 1-based object[,].</summary>
        public dynamic Value2
        {
            get
            {
                if (R1 == R2 && C1 == C2) return Sheet.ValueAt(R1, C1);
                // A whole-row or whole-column range gives only the cells up to the last one in use
                // here, unlike Excel, which returns every row or column of the sheet.
                Bounds(out int r2, out int c2);
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - R1 + 1, c2 - C1 + 1 }, new[] { 1, 1 });
                for (int r = R1; r <= r2; r++)
                    for (int c = C1; c <= c2; c++)
                        values[r - R1 + 1, c - C1 + 1] = Sheet.ValueAt(r, c);
                return values;
            }
            set => Put(value);
        }

        public void set_Value(object RangeValueDataType = null, object value = null) => Put(value);

        /// <summary>"=..." is kept as a formula (worked out through NPOI when read); anything else is a value.</summary>
        public dynamic Formula
        {
            get
            {
                // Only the first cell is read here, unlike Excel, which gives an array of formulas
                // for a block of cells.
                var cell = Sheet.Find(R1, C1);
                if (cell == null) return "";
                if (cell.Formula != null) return "=" + cell.Formula;
                return cell.Value is double d ? d.ToString(CultureInfo.InvariantCulture) : Convert.ToString(cell.Value);
            }
            set => Put(value);
        }

        public void Calculate()
        {
            if (Sheet.Book.FormulasStale) NpoiFile.Evaluate(Sheet.Book);
        }

        private void Put(object value)
        {
            if (value is Array array && array.Rank <= 2)
            {
                int rows = array.Rank == 2 ? array.GetLength(0) : 1, cols = array.Rank == 2 ? array.GetLength(1) : array.Length;
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                    {
                        int i = r - R1, j = c - C1;
                        // Cells past the end of the array get the text "#N/A" here. Excel puts the
                        // #N/A error value there, which reads back as an error code, not a string.
                        object v = i >= rows || j >= cols ? "#N/A"
                            : array.Rank == 2 ? array.GetValue(array.GetLowerBound(0) + i, array.GetLowerBound(1) + j)
                            : array.GetValue(array.GetLowerBound(0) + j);
                        Store(Sheet.Get(r, c), v);
                    }
            }
            else
            {
                Bounds(out int r2, out int c2);
                for (int r = R1; r <= r2; r++)
                    for (int c = C1; c <= c2; c++)
                        Store(Sheet.Get(r, c), value);
            }
            Sheet.Book.Changed();
        }

        /// <summary>What Excel does with a typed-in value: "=" starts a formula, "'" keeps text, numbers become numbers.</summary>
        private static void Store(Cell cell, object value)
        {
            cell.Formula = null;
            switch (value)
            {
                case null:
                case DBNull _:
                case System.Reflection.Missing _:
                    cell.Value = null;
                    break;
                case string s when s.Length > 1 && s[0] == '=':
                    cell.Formula = s.Substring(1);
                    cell.Value = null;
                    break;
                case string s when s.Length > 0 && s[0] == '\'':
                    cell.Value = s.Substring(1);
                    break;
                case string s:
                    cell.Value = double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double d)
                        && s.Trim().Length > 0 ? (object)d : s == "" ? null : s;
                    break;
                case bool b:
                    cell.Value = b;
                    break;
                case DateTime t:
                    cell.Value = t.ToOADate();
                    cell.IsDate = true;
                    break;
                case Range other:
                    cell.Value = other.Value2 is object[,] ? null : (object)other.Value2;
                    break;
                default:
                    cell.Value = value is IConvertible ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : (object)value.ToString();
                    break;
            }
        }

        /// <summary>Width in characters of the range's first column; setting it sets every column of the range.</summary>
        public dynamic ColumnWidth
        {
            get => Sheet.ColumnWidths.TryGetValue(C1, out double w) ? w : 8.43;
            set
            {
                Bounds(out _, out int c2);
                for (int c = C1; c <= c2; c++) Sheet.ColumnWidths[c] = Convert.ToDouble(value);
                Sheet.Book.Changed();
            }
        }

        /// <summary>The number format code of the range's cells (written with the file).</summary>
        public dynamic NumberFormat
        {
            // Only the first cell's format is read here, unlike Excel, which gives null when the
            // cells' formats differ.
            get => FirstStyle?.NumberFormat ?? "General";
            set
            {
                string format = Convert.ToString(value);
                Style((style, r, c) => style.NumberFormat = format);
            }
        }

        public Borders Borders => new Borders(this);

        public Interior Interior => new Interior(this);

        /// <summary>Each cell's own formatting, made on first use; the workbook counts as changed.</summary>
        internal void Style(Action<CellStyle, int, int> apply)
        {
            Bounds(out int r2, out int c2);
            for (int r = R1; r <= r2; r++)
                for (int c = C1; c <= c2; c++)
                    apply(Sheet.Get(r, c).StyleForWrite(), r, c);
            Sheet.Book.Changed();
        }

        internal CellStyle FirstStyle => Sheet.Find(R1, C1)?.Style;

        /// <summary>"A1", "$B$2", "A1:C3", "A:C" or "2:4" on a sheet, or the block two ranges span.</summary>
        internal static Range Address(_Worksheet sheet, object cell1, object cell2)
        {
            Range a = cell1 as Range ?? Parse(sheet, Convert.ToString(cell1));
            if (IsMissing(cell2)) return a;
            Range b = cell2 as Range ?? Parse(sheet, Convert.ToString(cell2));
            return new Range(sheet, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2));
        }

        private static readonly Regex CellRef = new Regex(@"^\$?([A-Za-z]{0,3})\$?([0-9]{0,7})$");

        private static Range Parse(_Worksheet sheet, string address)
        {
            string[] parts = address.Replace(" ", "").Split(':');
            int r1 = 0, c1 = 0, r2 = 0, c2 = 0;
            for (int i = 0; i < parts.Length && i < 2; i++)
            {
                var m = CellRef.Match(parts[i]);
                if (!m.Success || parts[i] == "")
                    throw new System.Runtime.InteropServices.COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
                int c = m.Groups[1].Value == "" ? (i == 0 ? 1 : _Worksheet.MaxColumn) : ColumnNumber(m.Groups[1].Value);
                int r = m.Groups[2].Value == "" ? (i == 0 ? 1 : _Worksheet.MaxRow) : int.Parse(m.Groups[2].Value);
                if (i == 0) { r1 = r2 = r; c1 = c2 = c; } else { r2 = r; c2 = c; }
            }
            if (parts.Length == 1 && !char.IsDigit(parts[0][parts[0].Length - 1])) r2 = _Worksheet.MaxRow;   // "A" alone: the column
            return new Range(sheet, r1, c1, r2, c2);
        }

        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }
    }

    public class Borders
    {
        private readonly Range _range;

        internal Borders(Range range)
        {
            _range = range;
        }

        public Border this[XlBordersIndex Index] => new Border(_range, Index);
    }

    /// <summary>One edge of a range: xlEdgeTop is the top of its first row, xlInsideHorizontal the lines between its rows ...</summary>
    public class Border
    {
        private readonly Range _range;
        private readonly XlBordersIndex _index;

        internal Border(Range range, XlBordersIndex index)
        {
            _range = range;
            _index = index;
        }

        public dynamic LineStyle
        {
            get => Line(_range.FirstStyle)?.LineStyle;
            set => Set(b => b.LineStyle = Convert.ToInt32(value));
        }

        public dynamic Weight
        {
            get => Line(_range.FirstStyle)?.Weight;
            set => Set(b => b.Weight = Convert.ToInt32(value));
        }

        private BorderLine Line(CellStyle style)
        {
            int side = Side(_index);
            return style == null || side < 0 ? null : style.Borders[side];
        }

        private static int Side(XlBordersIndex index)
        {
            switch (index)
            {
                case XlBordersIndex.xlEdgeLeft: return 0;
                case XlBordersIndex.xlEdgeTop: return 1;
                case XlBordersIndex.xlEdgeBottom:
                case XlBordersIndex.xlInsideHorizontal: return 2;
                case XlBordersIndex.xlEdgeRight:
                case XlBordersIndex.xlInsideVertical: return 3;
                default: return -1;
            }
        }

        private void Set(Action<BorderLine> change)
        {
            int side = Side(_index);
            if (side < 0) return;
            _range.Style((style, r, c) =>
            {
                bool on;
                switch (_index)
                {
                    case XlBordersIndex.xlEdgeLeft: on = c == _range.C1; break;
                    case XlBordersIndex.xlEdgeTop: on = r == _range.R1; break;
                    case XlBordersIndex.xlEdgeBottom: on = r == _range.R2; break;
                    case XlBordersIndex.xlEdgeRight: on = c == _range.C2; break;
                    case XlBordersIndex.xlInsideHorizontal: on = r < _range.R2; break;
                    default: on = c < _range.C2; break;
                }
                if (on) change(style.Borders[side] ?? (style.Borders[side] = new BorderLine()));
            });
        }
    }

    public class Interior
    {
        private readonly Range _range;

        internal Interior(Range range)
        {
            _range = range;
        }

        /// <summary>An OLE colour (0xBBGGRR), as ColorTranslator.ToOle gives.</summary>
        public dynamic Color
        {
            get
            {
                int rgb = _range.FirstStyle?.FillRgb ?? 0xFFFFFF;
                return (double)(((rgb & 0xFF) << 16) | (rgb & 0xFF00) | ((rgb >> 16) & 0xFF));
            }
            set
            {
                int ole = Convert.ToInt32(value);
                int rgb = ((ole & 0xFF) << 16) | (ole & 0xFF00) | ((ole >> 16) & 0xFF);
                _range.Style((style, r, c) => style.FillRgb = rgb);
            }
        }

        /// <summary>An index into Excel's 56-colour palette (which is also the .xls palette, from index 8 on).</summary>
        public dynamic ColorIndex
        {
            get
            {
                int? rgb = _range.FirstStyle?.FillRgb;
                if (rgb == null) return -4142;   // xlColorIndexNone
                foreach (var pair in NPOI.HSSF.Util.HSSFColor.GetIndexHash())
                {
                    byte[] t = pair.Value.RGB;
                    if (pair.Key >= 8 && pair.Key <= 63 && ((t[0] << 16) | (t[1] << 8) | t[2]) == rgb) return pair.Key - 7;
                }
                return -4142;
            }
            set
            {
                int index = Convert.ToInt32(value);
                int? rgb = null;
                if (index >= 1 && index <= 56 && NPOI.HSSF.Util.HSSFColor.GetIndexHash().TryGetValue(index + 7, out var color))
                {
                    byte[] t = color.RGB;
                    rgb = (t[0] << 16) | (t[1] << 8) | t[2];
                }
                _range.Style((style, r, c) => style.FillRgb = rgb);
            }
        }
    }
}
