/*
 * Declares a DevExpress report type, derived from XtraReport, whose fields name its bands (top and
 * bottom margins, detail, group header, group footer and page footer), its tables, rows and cells,
 * and its report parameters. Public cells and parameters can be reached by code outside the class
 * once an instance exists, so callers can set their text or values; private ones can be used only
 * inside the class. The constructor's only step is a call to InitializeComponent.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Wydruki._2013
{
  public class FPOM_Wydruk_CP : XtraReport
  {
    /// <summary>
    /// components is an IContainer that starts as null and stays null until something assigns it.
    /// </summary>
    private IContainer components = (IContainer) null;
    /// <summary>
    /// In XtraReports the detail band is repeated once for each record of the report's data source.
    /// Group header and footer bands print before and after each group of records. Margin and page
    /// footer bands print on every page.
    /// </summary>
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private PageFooterBand PageFooter;
    private XRLabel xrLabel21;
    private GroupHeaderBand GroupHeader1;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell2;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell5;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell6;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell8;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell10;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell12;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell13;
    private XRTableRow xrTableRow9;
    private XRTableRow xrTableRow10;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell24;
    private GroupFooterBand GroupFooter1;
    private XRTable xrTable3;
    private XRTableRow xrTableRow13;
    private XRTableCell xrTableCell38;
    private XRTableRow xrTableRow14;
    private XRTableCell xrTableCell42;
    private XRTableRow xrTableRow17;
    private XRTableCell xrTableCell41;
    private XRTableRow xrTableRow16;
    private XRTableCell xrTableCell40;
    private XRTableRow xrTableRow15;
    private XRTableCell xrTableCell36;
    private XRTableCell xrTableCell45;
    private XRTableCell xrTableCell47;
    private XRTableRow xrTableRow18;
    private XRTableRow xrTableRow19;
    /// <summary>
    /// Pozycje is public, so outside code can reach this table and its rows and cells directly.
    /// </summary>
    public XRTable Pozycje;
    private XRTableCell xrTableCell20;
    /// <summary>
    /// These cells are public so that a caller can set their Text or bindings without going through
    /// the report's controls collection.
    /// </summary>
    public XRTableCell colKodOdpadu;
    public XRTableCell colRodzajOdpadu;
    public XRTableCell Uwagi;
    public XRTableCell Przekazujacy_Nazwa;
    public XRTableCell Przekazujacy_Adres;
    public XRTableCell Przekazujacy_NumerDowodu;
    public XRTableCell DataWystawienia;
    public XRTableCell ZrodloPochodzenia;
    public XRTableCell colRodzajProduktu;
    public XRTableCell colIloscTowaru;
    public XRTableCell colWartoscNetto;
    public XRTableCell Razem_Ilosc;
    public XRTableCell Razem_WartoscNetto;
    public XRTableCell Przejmujacy_Nazwa;
    public XRTableCell Przejmujacy_Podpis;
    private XRTableRow xrTableRow20;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell7;
    public XRTableCell Przejmujacy_Data;
    public XRTableCell Przekazujacy_Podpis;
    /// <summary>
    /// Parameter objects hold values the report reads when it builds its document. Because they are
    /// public, each Value can be set by the caller before the document is created.
    /// </summary>
    public Parameter ImieNazwisko;
    public Parameter Adres;
    public Parameter NumerDowodu;
    /// <summary>
    /// bindingPozycje is a WinForms BindingSource. It is private, so only code in this class can
    /// change its DataSource.
    /// </summary>
    private BindingSource bindingPozycje;
    public Parameter DataPrzyjecia;
    private XRTableCell xrTableCell4;
    public XRTableCell Numer;
    public Parameter RazemMasa;
    public Parameter RazemWartosc;
    public Parameter NumerDokumentu;
    public Parameter ZrodloPochodzeniaOdpadu;

    /// <summary>
    /// NoInlining keeps the JIT from inlining this constructor into the code that calls it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FPOM_Wydruk_CP() => this.InitializeComponent();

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
