// Stand-in for DevExpress members that the custom-control service uses on report types (XtraReport.CreateBand, IReport.UpdatePageSettings, XtraPageSettingsBase.RestoreFromStream, XRControl.InnerStyle and GetDesignerBrick, XRControlStyle.ApplyProperties), as extension members because the stand-in's types do not declare them.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    public static class ReportControlExtensions
    {
        static readonly ConditionalWeakTable<XRControl, XRControlStyle> innerStyles = new ConditionalWeakTable<XRControl, XRControlStyle>();

        extension(XtraReport)
        {
            /// <summary>A new band of the given kind.</summary>
            public static Band CreateBand(BandKind kind)
            {
                switch (kind)
                {
                    case BandKind.TopMargin: return new TopMarginBand();
                    case BandKind.BottomMargin: return new BottomMarginBand();
                    case BandKind.ReportHeader: return new ReportHeaderBand();
                    case BandKind.ReportFooter: return new ReportFooterBand();
                    case BandKind.PageHeader: return new PageHeaderBand();
                    case BandKind.PageFooter: return new PageFooterBand();
                    case BandKind.GroupHeader: return new GroupHeaderBand();
                    case BandKind.GroupFooter: return new GroupFooterBand();
                    case BandKind.SubBand: return new SubBand();
                    default: return new DetailBand();
                }
            }
        }

        extension(XRControl control)
        {
            /// <summary>The control's own style (kept for the control's life).</summary>
            public XRControlStyle InnerStyle => innerStyles.GetValue(control, c => new XRControlStyle());
        }

        /// <summary>The report takes the orientation and, when asked, the margins of its printing system's page settings
        /// (whose data the caller hands in: Mono's PageSettings can't answer them on a machine with no printer).</summary>
        public static void UpdatePageSettings(this IReport report, PageSettings pageSettings, PrinterSettingsUsing settingsUsing)
        {
            if (report is XtraReport xtraReport)
            {
                XtraPageSettingsBase own = xtraReport.PrintingSystem.PageSettings;
                xtraReport.Landscape = own.Landscape;
                if (settingsUsing.UseMargins)
                    xtraReport.Margins = own.Margins;
            }
        }

        /// <summary>Reads page settings saved as XML (attributes Landscape, Left, Right, Top, Bottom); other content leaves them as they are.</summary>
        public static void RestoreFromStream(this XtraPageSettingsBase pageSettings, Stream stream)
        {
            XElement xml;
            try { xml = XElement.Load(stream); }
            catch (Exception) { return; }
            pageSettings.Landscape = (bool?)xml.Attribute("Landscape") ?? pageSettings.Landscape;
            Margins m = pageSettings.Margins;
            pageSettings.Margins = new Margins((int?)xml.Attribute("Left") ?? m.Left, (int?)xml.Attribute("Right") ?? m.Right, (int?)xml.Attribute("Top") ?? m.Top, (int?)xml.Attribute("Bottom") ?? m.Bottom);
        }

        /// <summary>The brick the designer shows for the control: a plain brick of the control's size (in documents, 300 dpi) with its text.</summary>
        public static VisualBrick GetDesignerBrick(this XRControl control, PrintingSystemBase printingSystem, XRWriteInfo writeInfo) =>
            new VisualBrick { PrintingSystem = printingSystem, Text = control.Text, Rect = GraphicsUnitConverter.Convert(new RectangleF(PointF.Empty, control.SizeF), control.Dpi, 300f) };

        /// <summary>Copies the named properties of the style onto the target style.</summary>
        public static void ApplyProperties(this XRControlStyle style, XRControlStyle target, ref StyleProperty properties)
        {
            if ((properties & StyleProperty.Font) != 0) target.Font = style.Font;
            if ((properties & StyleProperty.BackColor) != 0) target.BackColor = style.BackColor;
            if ((properties & StyleProperty.ForeColor) != 0) target.ForeColor = style.ForeColor;
            if ((properties & StyleProperty.BorderColor) != 0) target.BorderColor = style.BorderColor;
        }
    }
}
