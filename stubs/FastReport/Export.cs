// Stands in for FastReport (a report renderer that can't be had here): the export kinds. Each writes the report's
// parameters and data as plain text (see Report.Export).
namespace FastReport.Export
{
    public class ExportBase
    {
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
    }
}

namespace FastReport.Export.Image
{
    public class ImageExport : FastReport.Export.ExportBase
    {
    }
}

namespace FastReport.Export.Csv
{
    public class CSVExport : FastReport.Export.ExportBase
    {
    }
}
