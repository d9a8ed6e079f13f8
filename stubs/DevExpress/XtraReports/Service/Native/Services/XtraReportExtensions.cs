// Stand-in for DevExpress members of DevExpress.XtraReports.UI.XtraReport that the report service uses (ApplyPageSettings, GetService<T>, LoadLayoutInternal), as extension members because the stand-in's XtraReport does not declare them.
using System;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public static class XtraReportExtensions
    {
        /// <summary>The report takes the orientation, paper and margins of the page settings.</summary>
        public static void ApplyPageSettings(this XtraReport report, XtraPageSettingsBase pageSettings)
        {
            report.Landscape = pageSettings.Landscape;
            report.PaperKind = pageSettings.PaperKind;
            report.Margins = pageSettings.Margins;
        }
        /// <summary>A service the report holds (or its site gives); null when there is none.</summary>
        public static T GetService<T>(this XtraReport report) => (T)((IServiceProvider)report).GetService(typeof(T));
        /// <summary>Loads the layout from the stream when the callback accepts it.</summary>
        public static void LoadLayoutInternal(this XtraReport report, Stream stream, bool isDesignTime, Func<bool> acceptLayout)
        {
            if (acceptLayout())
                report.LoadLayout(stream);
        }
    }
}
