// Stand-in for DevExpress CsvExportOptions (not served here): only what the program uses, how a grid is written as CSV.
namespace DevExpress.XtraPrinting
{
    public class CsvExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
    }
}
