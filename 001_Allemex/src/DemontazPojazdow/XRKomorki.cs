using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki
{
    /// <summary>Komórka tabeli wydruku z opisem (etykietą) pola.</summary>
    public class XRLabelCell : XRTableCell
    {
    }

    /// <summary>Komórka tabeli wydruku z wartością pola (powiązaną z danymi).</summary>
    public class XRDataCell : XRTableCell
    {
        /// <summary>Format wartości komórki, np. "{0:n2}".</summary>
        public string FormatString { get { return TextFormatString; } set { TextFormatString = value; } }
    }

    /// <summary>Pasy wydruków budowanych w kodzie, po rodzaju.</summary>
    public static class BandKind_
    {
        /// <summary>Pas szczegółów (wiersze danych) wydruku budowanego w kodzie.</summary>
        public const BandKind DetailReport2 = BandKind.Detail;
    }
}
