// Stand-in for the DevExpress type DevExpress.XtraReports.Native.PrinterSettingsUsing: which printer settings a report takes over.

namespace DevExpress.XtraReports.Native
{
    public class PrinterSettingsUsing
    {
        public PrinterSettingsUsing(bool useMargins, bool usePaperKind)
        {
            UseMargins = useMargins;
            UsePaperKind = usePaperKind;
        }
        public bool UseMargins { get; }
        public bool UsePaperKind { get; }
    }
}
