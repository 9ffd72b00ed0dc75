// Stands in for FastReport (a report renderer that can't be had here): the preview control. It shows what the
// report was given - a grid per enabled data source and the list of parameters - and "prints" to a text file;
// as FastReport's preview does, its Close button (and Esc) closes the window it is in.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly TabControl _tables = new TabControl { Dock = DockStyle.Fill };
        private readonly ListView _parameters = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
        private readonly StatusStrip _status = new StatusStrip();
        private readonly ToolStripStatusLabel _statusText = new ToolStripStatusLabel();
        private readonly ToolStrip _tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private Report _report;

        public PreviewControl()
        {
            _parameters.Columns.Add("Parameter", 200);
            _parameters.Columns.Add("Value", 400);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(_tables);
            split.Panel2.Controls.Add(_parameters);
            _status.Items.Add(_statusText);
            _tools.Items.Add("Close", null, (s, e) => FindForm()?.Close());
            Controls.Add(split);
            Controls.Add(_title);
            Controls.Add(_tools);
            Controls.Add(_status);
            Resize += (s, e) => split.SplitterDistance = Math.Max(split.Panel1MinSize, split.Height * 2 / 3);
        }

        public bool StatusbarVisible
        {
            get => _status.Visible;
            set => _status.Visible = value;
        }

        /// <summary>
        /// The style is only stored in this stub and nothing reads it, while FastReport restyles
        /// its preview with it.
        /// </summary>
        public UIStyle UIStyle { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Escape) return base.ProcessCmdKey(ref msg, keyData);
            FindForm()?.Close();
            return true;
        }

        internal void Display(Report report)
        {
            _report = report;
            _title.Text = " " + report.Title + (report.FileName == "" ? "" : "  (" + report.FileName + ")");
            _tables.TabPages.Clear();
            int rows = 0;
            foreach (var source in report.DataSources)
            {
                if (!source.Enabled) continue;
                var page = new TabPage(source.Name + " (" + source.Table.Rows.Count + ")");
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    DataSource = source.Table,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                });
                _tables.TabPages.Add(page);
                rows += source.Table.Rows.Count;
            }
            _parameters.Items.Clear();
            foreach (var p in report.Parameters) _parameters.Items.Add(new ListViewItem(new[] { p.Key, Convert.ToString(p.Value) }));
            _statusText.Text = _tables.TabPages.Count + " data source(s), " + rows + " row(s), " + report.Parameters.Count + " parameter(s)";
        }

        /// <summary>There is no printer here: the report goes to a text file (FASTREPORT_STANDIN_DIR, else the temp
        /// folder) and the path is printed.</summary>
        public bool Print()
        {
            if (_report == null) return false;
            string dir = Environment.GetEnvironmentVariable("FASTREPORT_STANDIN_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "fastreport-standin");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, _report.Title + ".txt");
            for (int i = 2; File.Exists(file); i++) file = Path.Combine(dir, _report.Title + " (" + i + ").txt");
            File.WriteAllText(file, _report.ToText(), new UTF8Encoding(true));
            Console.WriteLine("FastReport stand-in: report \"" + _report.Title + "\" printed to " + file);
            return true;
        }
    }
}
