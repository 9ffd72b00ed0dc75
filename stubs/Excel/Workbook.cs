// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): workbooks and their sheets,
// kept in memory; files are read and written through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        internal readonly _Application App;
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        internal byte[] SourceBytes;     // the file it was opened from, kept for its formatting
        internal bool SourceIsXls;
        internal bool FormulasStale;
        internal int Version;            // goes up with every change
        private string _path;
        private string _shownPath;
        private Timer _showTimer;
        private int _active;

        internal _Workbook(_Application app, string name, string path)
        {
            App = app;
            Name = name;
            _path = path;
            Sheets = new Sheets(this);
        }

        internal string Name { get; private set; }

        public Sheets Sheets { get; }

        public Sheets Worksheets => Sheets;

        public dynamic ActiveSheet => SheetList.Count == 0 ? null : SheetList[Math.Min(_active, SheetList.Count - 1)];

        internal void Activate(Worksheet sheet) => _active = Math.Max(0, SheetList.IndexOf(sheet));

        public void Save()
        {
            if (_path == null)
            {
                string docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                SaveAs(System.IO.Path.Combine(string.IsNullOrEmpty(docs) ? Environment.CurrentDirectory : docs, Name + ".xlsx"));
                return;
            }
            NpoiFile.Write(this, _path);
        }

        /// <summary>
        /// Only Filename and FileFormat are read here, and FileFormat only picks an extension for a
        /// name that has none; Password, WriteResPassword, ReadOnlyRecommended, CreateBackup,
        /// AccessMode, ConflictResolution and the arguments after them are ignored in this stub,
        /// while Excel applies them and writes the file in the format given.
        /// </summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            if (Range.IsMissing(Filename)) { Save(); return; }
            string path = System.IO.Path.GetFullPath(_Application.LocalPath(Filename));
            if (System.IO.Path.GetExtension(path) == "")
            {
                int format = Range.IsMissing(FileFormat) ? 51 : Convert.ToInt32(FileFormat);
                path += format == 56 || format == -4143 ? ".xls" : ".xlsx";
            }
            NpoiFile.Write(this, path);
            _path = path;
            Name = System.IO.Path.GetFileName(path);
        }

        /// <summary>
        /// With SaveChanges left out, a changed workbook is closed here without saving and without
        /// asking, where Excel asks the user whether to save it when alerts are shown;
        /// RouteWorkbook is ignored.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (!Range.IsMissing(SaveChanges) && Convert.ToBoolean(SaveChanges))
            {
                if (Range.IsMissing(Filename)) Save(); else SaveAs(Filename);
            }
            else if (App.Visible) FlushShown();
            App.Open.Remove((Workbook)this);
        }

        internal Worksheet AddSheet(int index)
        {
            int n = SheetList.Count + 1;
            while (SheetList.Exists(s => string.Equals(s.Name, "Sheet" + n, StringComparison.OrdinalIgnoreCase))) n++;
            var sheet = new Worksheet(this, "Sheet" + n);
            SheetList.Insert(index, sheet);
            _active = index;
            Changed();
            return sheet;
        }

        /// <summary>Every change to a cell comes through here; a shown workbook is written again a moment later.</summary>
        internal void Changed()
        {
            FormulasStale = true;
            Version++;
            if (_shownPath != null) _showTimer?.Change(700, Timeout.Infinite);
        }

        internal void Show()
        {
            if (_shownPath == null)
            {
                string ext = System.IO.Path.GetExtension(_path ?? "");
                if (ext == "") ext = SourceIsXls ? ".xls" : ".xlsx";
                string stem = System.IO.Path.GetFileNameWithoutExtension(Name);
                string dir = _Application.ShowFolder();
                string file = System.IO.Path.Combine(dir, stem + ext);
                for (int i = 2; File.Exists(file); i++) file = System.IO.Path.Combine(dir, stem + " (" + i + ")" + ext);
                _shownPath = file;
                _showTimer = new Timer(_ => FlushShown());
                AppDomain.CurrentDomain.ProcessExit += (s, e) => FlushShown();
            }
            FlushShown();
            Console.WriteLine("Excel stand-in: workbook \"" + Name + "\" is shown as " + _shownPath);
        }

        internal void FlushShown()
        {
            if (_shownPath == null) return;
            try
            {
                lock (this) NpoiFile.Write(this, _shownPath);
            }
            catch (InvalidOperationException)
            {
                _showTimer.Change(700, Timeout.Infinite);   // a sheet came or went while writing: again in a moment
            }
            catch (Exception ex)
            {
                Console.WriteLine("Excel stand-in: could not write " + _shownPath + ": " + ex.Message);
            }
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(_Application app, string name, string path) : base(app, name, path)
        {
        }
    }

    /// <summary>Workbook.Sheets and Workbook.Worksheets (every sheet here is a worksheet).</summary>
    public class Sheets
    {
        private readonly _Workbook _book;

        internal Sheets(_Workbook book)
        {
            _book = book;
        }

        public dynamic this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    var found = _book.SheetList.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (found == null) throw new System.Runtime.InteropServices.COMException("No sheet named " + name, unchecked((int)0x8002000B));
                    return found;
                }
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > _book.SheetList.Count) throw new System.Runtime.InteropServices.COMException("Invalid index.", unchecked((int)0x8002000B));
                return _book.SheetList[i - 1];
            }
        }

        public int Count => _book.SheetList.Count;

        /// <summary>Adds Count new sheets before Before, or after After, or ahead of the active sheet; returns the last one added.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // Type is ignored, so every sheet added here is a worksheet, unlike Excel, which can
            // add chart and other sheet kinds through this argument.
            int index;
            if (Before is _Worksheet b) index = _book.SheetList.IndexOf((Worksheet)b);
            else if (After is _Worksheet a) index = _book.SheetList.IndexOf((Worksheet)a) + 1;
            else index = Math.Max(0, _book.SheetList.IndexOf((Worksheet)_book.ActiveSheet));
            int n = Range.IsMissing(Count) ? 1 : Convert.ToInt32(Count);
            Worksheet added = null;
            for (int i = 0; i < n; i++) added = _book.AddSheet(index);
            return added;
        }
    }
}
