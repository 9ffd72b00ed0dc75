// Stands in for FastReport (a report renderer that can't be had here): a Report keeps the layout file name, the
// data and the parameter values it is given; showing it lists them in a plain window, exporting writes them as text.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public class Report : IDisposable
    {
        internal readonly List<DataSourceBase> DataSources = new List<DataSourceBase>();
        internal readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
        private Form _window;

        /// <summary>The layout file last loaded (the file need not exist).</summary>
        internal string FileName { get; private set; } = "";

        /// <summary>Where ShowPrepared shows the report; without one it opens its own window.</summary>
        public PreviewControl Preview { get; set; }

        internal bool Prepared { get; private set; }

        /// <summary>Keeps the layout's name; the layout itself (.frx) is not drawn here, so a missing file is no error.</summary>
        public void Load(string fileName)
        {
            FileName = fileName ?? "";
            Prepared = false;
        }

        public void RegisterData(DataTable data, string name)
        {
            DataSources.RemoveAll(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
            DataSources.Add(new DataSourceBase(name, data));
        }

        public DataSourceBase GetDataSource(string alias) =>
            DataSources.Find(d => string.Equals(d.Name, alias, StringComparison.OrdinalIgnoreCase));

        public void SetParameterValue(string complexName, object value)
        {
            int i = Parameters.FindIndex(p => string.Equals(p.Key, complexName, StringComparison.OrdinalIgnoreCase));
            var pair = new KeyValuePair<string, object>(complexName, value);
            if (i < 0) Parameters.Add(pair); else Parameters[i] = pair;
        }

        public bool Prepare()
        {
            Prepared = true;
            return true;
        }

        /// <summary>Prepares the report and shows it (modal, as FastReport does).</summary>
        public void Show()
        {
            Prepare();
            ShowPrepared();
        }

        public void ShowPrepared()
        {
            if (Preview != null)
            {
                Preview.Display(this);
                return;
            }
            var control = new PreviewControl { Dock = DockStyle.Fill };
            control.Display(this);
            _window = new Form
            {
                Text = "Preview - " + Title,
                Width = 900,
                Height = 600,
                StartPosition = FormStartPosition.CenterScreen,
            };
            _window.Controls.Add(control);
            _window.ShowDialog();
            _window.Dispose();
            _window = null;
        }

        /// <summary>Writes the report's parameters and data to the file as plain text, whatever the export's kind.</summary>
        public void Export(ExportBase export, string fileName)
        {
            if (!Prepared) Prepare();
            File.WriteAllText(fileName, ToText(), new UTF8Encoding(true));
        }

        internal string Title => FileName == "" ? "Report" : Path.GetFileNameWithoutExtension(FileName.Replace('\\', '/'));

        /// <summary>The report as text: its name, each parameter, then each enabled data source row by row, tab-separated.</summary>
        internal string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Report: " + Title + (FileName == "" ? "" : " (" + FileName + ")"));
            sb.AppendLine();
            sb.AppendLine("Parameters:");
            foreach (var p in Parameters) sb.AppendLine("  " + p.Key + " = " + Convert.ToString(p.Value));
            foreach (var source in DataSources)
            {
                if (!source.Enabled) continue;
                DataTable table = source.Table;
                sb.AppendLine();
                sb.AppendLine("Data: " + source.Name + " (" + table.Rows.Count + " rows)");
                var cells = new List<string>();
                foreach (DataColumn column in table.Columns) cells.Add(column.ColumnName);
                sb.AppendLine(string.Join("\t", cells));
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn column in table.Columns) cells.Add(Convert.ToString(row[column]));
                    sb.AppendLine(string.Join("\t", cells));
                }
            }
            return sb.ToString();
        }

        public void Dispose()
        {
            _window?.Close();
        }
    }
}
