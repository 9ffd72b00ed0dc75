// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): worksheets, whose cells are
// kept in memory.
using System;
using System.Collections.Generic;
using XlRange = Microsoft.Office.Interop.Excel.Range;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal readonly _Workbook Book;
        internal readonly Dictionary<long, Cell> CellMap = new Dictionary<long, Cell>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal readonly Dictionary<long, int[]> Regions = new Dictionary<long, int[]>();   // CurrentRegion: version, r1, c1, r2, c2
        internal int SourceIndex = -1;                                // its sheet in the file it came from
        private string _name;

        internal _Worksheet(_Workbook book, string name)
        {
            Book = book;
            _name = name;
        }

        public string Name
        {
            get => _name;
            set { _name = value; Book.Changed(); }
        }

        public XlRange Cells => new XlRange(this, 1, 1, MaxRow, MaxColumn);

        public XlRange Rows => new XlRange(this, 1, 1, MaxRow, MaxColumn, XlRange.Kind.Rows);

        /// <summary>ws.Range["A1", "C3"], the indexed-property form of get_Range.</summary>
        public RangeIndexer Range => new RangeIndexer(this);

        public XlRange get_Range(object Cell1, object Cell2 = null) => XlRange.Address(this, Cell1, Cell2);

        internal static long Key(int row, int column) => (long)row * (MaxColumn + 1) + column;

        internal Cell Find(int row, int column)
        {
            lock (CellMap) return CellMap.TryGetValue(Key(row, column), out var cell) ? cell : null;
        }

        internal Cell Get(int row, int column)
        {
            lock (CellMap)
            {
                if (!CellMap.TryGetValue(Key(row, column), out var cell)) CellMap[Key(row, column)] = cell = new Cell();
                return cell;
            }
        }

        internal object ValueAt(int row, int column)
        {
            var cell = Find(row, column);
            if (cell == null) return null;
            if (cell.Formula != null && Book.FormulasStale) NpoiFile.Evaluate(Book);
            return cell.Value;
        }

        /// <summary>The last row and column that hold anything: whole-row and whole-column ranges stop there.</summary>
        internal void Extent(out int lastRow, out int lastColumn)
        {
            lastRow = 0; lastColumn = 0;
            lock (CellMap)
                foreach (long key in CellMap.Keys)
                {
                    lastRow = Math.Max(lastRow, (int)(key / (MaxColumn + 1)));
                    lastColumn = Math.Max(lastColumn, (int)(key % (MaxColumn + 1)));
                }
        }

        internal KeyValuePair<long, Cell>[] Snapshot()
        {
            lock (CellMap)
            {
                var all = new KeyValuePair<long, Cell>[CellMap.Count];
                ((ICollection<KeyValuePair<long, Cell>>)CellMap).CopyTo(all, 0);
                return all;
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook book, string name) : base(book, name)
        {
        }
    }

    /// <summary>What _Worksheet.Range returns: indexed by one or two cell addresses.</summary>
    public sealed class RangeIndexer
    {
        private readonly _Worksheet _sheet;

        internal RangeIndexer(_Worksheet sheet)
        {
            _sheet = sheet;
        }

        public XlRange this[object Cell1, object Cell2 = null] => XlRange.Address(_sheet, Cell1, Cell2);
    }

    /// <summary>One cell: its value (string, double or bool), its formula, and the formatting set on it.</summary>
    internal sealed class Cell
    {
        public object Value;
        public bool IsDate;     // a number to show as a date
        public string Formula;
        public CellStyle Style;

        public bool IsEmpty => Formula == null && (Value == null || Value as string == "");

        public CellStyle StyleForWrite() => Style ?? (Style = new CellStyle());
    }

    /// <summary>Formatting set through the interop; what is not set keeps the file's own.</summary>
    internal sealed class CellStyle
    {
        public int? FillRgb;                                        // 0xRRGGBB
        public string NumberFormat;                                 // Excel format code, e.g. "#,###"
        public readonly BorderLine[] Borders = new BorderLine[4];   // left, top, bottom, right: XlBordersIndex 7..10

        public string Signature()
        {
            var sb = new System.Text.StringBuilder().Append(FillRgb).Append('|').Append(NumberFormat);
            foreach (var b in Borders) sb.Append('|').Append(b?.LineStyle).Append(',').Append(b?.Weight);
            return sb.ToString();
        }
    }

    internal sealed class BorderLine
    {
        public int? LineStyle, Weight;
    }
}
