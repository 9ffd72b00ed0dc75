// Stands in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel): the Excel application.
// There is no Excel here; workbooks live in memory, and "showing" Excel writes the workbook to a file and
// prints where it went.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        private bool _visible;
        internal int NextBookNumber = 1;
        internal readonly List<Workbook> Open = new List<Workbook>();

        public _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Setting it true "shows" Excel: every open workbook is written to a file (again after later
        /// changes) and the file's path is printed.</summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (value)
                    foreach (var book in Open) book.Show();
            }
        }

        public void Quit()
        {
            if (_visible)
                foreach (var book in Open) book.FlushShown();
            Open.Clear();
            _visible = false;
        }

        /// <summary>Where a shown workbook goes: EXCEL_STANDIN_DIR, else the temp folder.</summary>
        internal static string ShowFolder()
        {
            string dir = Environment.GetEnvironmentVariable("EXCEL_STANDIN_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "excel-standin");
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Windows paths from the program work here too: backslashes become slashes.</summary>
        internal static string LocalPath(object file)
        {
            string path = Convert.ToString(file);
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            return path;
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly _Application _app;

        internal Workbooks(_Application app)
        {
            _app = app;
        }

        /// <summary>A new workbook of one empty sheet (the screens pass no template).</summary>
        public Workbook Add(object Template = null)
        {
            var book = new Workbook(_app, "Book" + _app.NextBookNumber++, null);
            book.AddSheet(0);
            Register(book);
            return book;
        }

        public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.GetFullPath(_Application.LocalPath(Filename));
            if (!File.Exists(path))
                throw new System.Runtime.InteropServices.COMException(
                    "'" + path + "' could not be found. Check the spelling of the file name, and verify that the file location is correct.",
                    unchecked((int)0x800A03EC));
            var book = NpoiFile.Read(_app, path);
            Register(book);
            return book;
        }

        private void Register(Workbook book)
        {
            _app.Open.Add(book);
            if (_app.Visible) book.Show();
        }
    }
}
