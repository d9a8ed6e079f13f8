/*
 * Declares a second DevExpress XtraReport type. Its fields name a group header, a detail band, an
 * item table with a header row, a summary table and several group footer bands. It also declares
 * labels, report parameters and an XRSubreport, which can show another report inside this one.
 * Most labels, cells and parameters are public so calling code can fill them. The header row, the
 * separate footer bands and the fixed caption labels are private.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Wydruki._2013
{
  public class UKS_Wydruk_CP : XtraReport
  {
    private IContainer components = (IContainer) null;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private GroupHeaderBand GroupHeader1;
    public XRLabel PieczatkaFirmy;
    private XRLabel xrLabel31;
    public XRLabel TypStrony;
    public XRLabel DataWystawienia;
    private XRLabel xrLabel1;
    public XRLabel Numer;
    public XRLabel TytulDokumentu;
    public XRLabel NazwaMagazynu;
    private XRLabel xrLabel7;
    public XRLabel DaneDostawcy;
    private XRLabel xrLabel8;
    public XRLabel DaneOdbiorcy;
    public XRTable TabelaPozycje;
    private XRTableRow NaglowekTabeli;
    private XRTableCell xrTableCell8;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell12;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell14;
    private XRTable xrTable1;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell16;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell18;
    private GroupFooterBand GroupFooter1;
    /// <summary>
    /// Dane is a public BindingSource, so a caller can assign its DataSource and feed records to
    /// the report from outside.
    /// </summary>
    public BindingSource Dane;
    public XRTable TabelaPodsumowanie;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell15;
    public XRTableCell IloscRazem;
    public XRTableCell WartoscRazem;
    public XRLabel KwotaSlownie;
    private XRLabel xrLabel9;
    public XRLabel Komentarz;
    private XRLabel xrLabel16;
    public XRLabel ZrodloPochodzenia;
    private XRLabel xrLabel14;
    /// <summary>
    /// Each group footer is declared as its own band field, so code in the class can refer to each
    /// printed section separately.
    /// </summary>
    private GroupFooterBand Grupa_OswiadczenieVAT;
    public XRLabel OswiadczenieVAT;
    private GroupFooterBand GroupFooter3;
    public XRLabel Odebral;
    private XRLabel xrLabel11;
    private XRLabel xrLabel10;
    public XRLabel Wystawil;
    private GroupFooterBand Grupa_OtrzymalemGotowke;
    public XRLabel GotowkeOtrzymalem_Oswiadczenie;
    private GroupFooterBand Grupa_FPOM;
    /// <summary>
    /// WydrukFPOM is an XRSubreport. An XtraReport instance assigned to its ReportSource prints its
    /// bands inside this report where the subreport control sits.
    /// </summary>
    public XRSubreport WydrukFPOM;
    /// <summary>
    /// Public Parameter fields let the caller supply each value before the document is generated.
    /// </summary>
    public Parameter Pieczatka;
    public Parameter Dostawca;
    public Parameter DataDokumentu;
    public Parameter RazemIlosc;
    public Parameter RazemWartosc;
    public Parameter SlownieKwota;
    public Parameter NumerDokumentu;
    public XRTableCell kolumnaKodOdpadu;
    public Parameter WartoscPCC;
    public Parameter ZrodloPochodzeniaOdpadu;
    public XRLabel Oswiadczenie_PCC;

    /// <summary>
    /// NoInlining keeps the JIT from inlining this constructor into the code that calls it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public UKS_Wydruk_CP() => this.InitializeComponent();

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
    }
  }
}
