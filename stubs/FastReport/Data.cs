// Stands in for FastReport (a report renderer that can't be had here): a data source registered with a report.
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase
    {
        internal DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; }

        /// <summary>Only enabled data sources are shown and exported, as only they are used by a report.</summary>
        public bool Enabled { get; set; }

        internal DataTable Table { get; }
    }
}
