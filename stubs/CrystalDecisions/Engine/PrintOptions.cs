// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): the printer a report
// document prints on.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
