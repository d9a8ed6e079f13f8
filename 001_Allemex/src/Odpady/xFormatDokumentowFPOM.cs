using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printout of a waste purchase document (xFPOM): its document in BindingData, the parties
    /// in BindingDataExten (read by the bands through BindingDataExtenGet) and the header values the
    /// document sets before CreateDocument. The layouts differ per format (the classes below).
    /// </summary>
    public class xFormatDokumentowFPOM : XtraReport
    {
        public xFormatDokumentowFPOM()
        {
            this.DataSource = this.BindingData;
        }

        public xBindingData BindingData { get; } = new xBindingData();

        public List<object> BindingDataExten { get; } = new List<object>();

        public List<object> BindingDataExtenGet { get; } = new List<object>();

        public object Firma { get; set; }

        public object Kontrahent { get; set; }

        public bool Anulowany { get; set; }

        public string Wystawil { get; set; }

        public string WartoscSlownie { get; set; }

        public bool BezVAT { get; set; }

        public decimal SumaCalosci { get; set; }

        public decimal IloscOdpowi { get; set; }

        public bool EnableMarginsExemption { get; set; }

        /// <summary>The exemption checkbox in the margin and the note beside it.</summary>
        public XRCheckBox pCeckbox_Exemption { get; } = new XRCheckBox();

        public XRLabel pMarginsExemptionInfo { get; } = new XRLabel();
    }

    /// <summary>Format 4/28 of the purchase document.</summary>
    public class xFormatDokumentowFPOM_4_28 : xFormatDokumentowFPOM { }

    /// <summary>Format 4/28, Polish.</summary>
    public class xFormatDokumentowFPOM_4_28_PL : xFormatDokumentowFPOM { }

    /// <summary>Format 4/28 for vehicles: also the short names of both parties and whether the company is an FHU.</summary>
    public class xFormatDokumentowFPOM_4_28_Auto : xFormatDokumentowFPOM
    {
        public bool Fhu { get; set; }

        public string SkrotNazwyKontrahenta { get; set; }

        public string SkrtoNazwyFirmy { get; set; }
    }

    /// <summary>Format 6/53, Polish.</summary>
    public class xFormatDokumentowFPOM_6_53_PL : xFormatDokumentowFPOM { }

    /// <summary>Format 8/17.</summary>
    public class xFormatDokumentowFPOM_8_17 : xFormatDokumentowFPOM { }

    /// <summary>The 2020 format.</summary>
    public class xFormatDokumentowFPOM_2020 : xFormatDokumentowFPOM { }

    /// <summary>The basic format of the "PKT + ODPADY" warehouses.</summary>
    public class xFormatDokumentowFPOM_PKT2_Basic : xFormatDokumentowFPOM { }
}
