// Stands in for FastReport (a report renderer that can't be had here): the look a preview control is given.
namespace FastReport.Utils
{
    public enum UIStyle
    {
        VisualStudio2005,
    }
}
