/*
 * Builds and fills an invoice printout laid out in DevExpress report bands. The parameterless
 * constructor only creates, nests and names the bands, tables and cells through
 * InitializeComponent. The six-argument constructor chains to it and stores the settings. It then
 * writes the title, the original or duplicate marking, amounts, buyer data and item rows from the
 * invoice object through Allemex.Wydruki.Faktura_Dane, and finally passes the report to
 * Faktura_Dane.Pokaz with the preview and export flags. Public controls can be reached by code
 * outside the class.
 */
namespace Allemex.Faktury
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa raportu wygenerowana na podstawie szablonu własnego.
    /// </summary>
    public class WydrukFVAT_Logo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override releases
        /// them before the XtraReport disposal path runs for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Holds the title, number and original/duplicate labels; the filling constructor writes
        /// all three.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        public XRLabel TytulDokumentu;
        public XRLabel Numer;
        public XRLabel Oznaczenie;
        private GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Receives the text Faktura_Dane.DaneKontrahenta builds from the invoice's Nabywca field.
        /// </summary>
        public XRLabel DaneOdbiorcy;
        private XRLabel xrLabel7;
        public XRLabel Pieczatka;
        private XRLabel xrLabel1;
        private GroupHeaderBand GroupHeader3;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        public XRTableCell DaneBanku;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel12;
        /// <summary>
        /// Sits in the page footer band next to xrLabel12, so it repeats on every page rather than
        /// once per document.
        /// </summary>
        public XRPictureBox LogoFirmy;
        private DetailBand Detail1;
        /// <summary>
        /// Holds the signature tables and the amount due, paid, remaining and in-words cells; its
        /// xrTable2 also carries OdNetto_Komorka_WartoscVAT in a second row.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRLine xrLine3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        /// <summary>
        /// Holds TabelaPozycje, the payment form table xrTable8 and the VAT rate summary
        /// TabelaStawkiVAT.
        /// </summary>
        private GroupHeaderBand GroupHeader4;
        private XRTableRow xrTableRow1;
        public XRTableCell OdNetto_Komorka_WartoscVAT;
        /// <summary>
        /// The filling constructor passes this table to Faktura_Dane.Pozycje together with the
        /// column keys Lp through WartoscNetto.
        /// </summary>
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell29;
        public XRTableCell FormaPlatnosci;
        public XRTable TabelaStawkiVAT;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        public XRTableCell RazemNetto;
        public XRTableCell RazemVAT;
        public XRTableCell RazemBrutto;
        /// <summary>
        /// Holds only the Komentarz rich text control; being public, the band itself can be reached
        /// from outside as well as the text.
        /// </summary>
        public GroupFooterBand GrupaKomentarz;
        public XRRichText Komentarz;
        private GroupFooterBand GroupFooter3;
        private DetailBand Detail2;
        /// <summary>
        /// Detail report band whose only band is Detail1.
        /// </summary>
        public DetailReportBand Dane_OdNetto;
        /// <summary>
        /// Nests Detail2, GroupHeader5, GrupaAkcyza and GrupaWaluta, so the gross item table, the
        /// excise block and the currency block render inside this detail report, not among the main
        /// report's bands.
        /// </summary>
        public DetailReportBand Dane_OdBrutto;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable9;
        private XRTableRow xrTableRow16;
        /// <summary>
        /// Row xrTableRow17 holds 24 cells: eight plain cells, then the OdNetto_Komorka_* cells
        /// (all but WartoscVAT), then the OdBrutto_Komorka_* cells. Row xrTableRow18 holds
        /// Adnotacja.
        /// </summary>
        public XRTable TabelaPozycje_Brutto;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        public XRTableCell OdNetto_Komorka_Lp;
        public XRTableCell OdNetto_Komorka_NazwaTowaru;
        public XRTableCell OdNetto_Komorka_Ilosc;
        public XRTableCell OdNetto_Komorka_PKWUiU;
        public XRTableCell OdNetto_Komorka_Jednostka;
        public XRTableCell OdNetto_Komorka_CenaNetto;
        public XRTableCell OdNetto_Komorka_StawkaVAT;
        public XRTableCell OdNetto_Komorka_WartoscNetto;
        public XRTableCell OdBrutto_Komorka_Lp;
        public XRTableCell OdBrutto_Komorka_NazwaTowaru;
        public XRTableCell OdBrutto_Komorka_PKWUiU;
        public XRTableCell OdBrutto_Komorka_Ilosc;
        public XRTableCell OdBrutto_Komorka_Jednostka;
        public XRTableCell OdBrutto_Komorka_StawkaVAT;
        public XRTableCell OdBrutto_Komorka_CenaBrutto;
        public XRTableCell OdBrutto_Komorka_WartoscNetto;
        private XRTableRow xrTableRow18;
        public XRTableCell Adnotacja;
        public XRTable GrupaAkcyza_Tabela;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell1;
        public XRTableCell GrupaAkcyza_Razem;
        public GroupFooterBand GrupaAkcyza;
        /// <summary>
        /// Holds the currency labels, the seller table xrTable10, OdNetto_Naglowek and the date
        /// table xrTable1, all inside Dane_OdBrutto.
        /// </summary>
        public GroupFooterBand GrupaWaluta;
        public XRLabel GrupaWaluta_DaneWaluty;
        public XRLabel GrupaWaluta_VAT;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        public XRTableCell PieczatkaFirmy;
        private XRTableCell Etykieta_Sprzedawca_Komorka;
        public XRTableRow Etykieta_Sprzedawca;
        public XRTable OdNetto_Naglowek;
        private XRTable xrTable1;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell2;
        public XRTableCell DataWystawienia;
        private XRTableRow xrTableRow22;
        public XRTableCell DataSprzedazy_Etykieta;
        private XRTableCell xrTableCell3;
        public XRTableCell DataSprzedazy;
        public XRTableCell DataDuplikatu;
        /// <summary>
        /// Third row of xrTable1, holding edtTerminPlatnosci and two more cells; inside the filling
        /// constructor this field is hidden by the bool parameter of the same name.
        /// </summary>
        public XRTableRow Duplikat;
        public Parameter TerminPlatnosci;
        private XRTableCell edtTerminPlatnosci;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        public Parameter MiejsceWystawienia;
        /// <summary>
        /// Fourth row of xrTable1, between Duplikat and xrTableRow23.
        /// </summary>
        public XRTableRow Wiersz_MiejsceWystawienia;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell6;
        private BindingSource Dokument;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Logo()
        {
            // Must run first; the filling constructor chains here through this(), so every control
            // it writes to exists by then.
            InitializeComponent();
        }

        /// <summary>Settings of the printout with the company logo.</summary>
        public class Config
        {
            /// <summary>Only build the document for an export, show and print nothing.</summary>
            public bool TylkoEksport { get; set; }
            /// <summary>The layout variant the invoice series chose (0 the plain invoice).</summary>
            public int TypDokumentu { get; set; }
        }

        /// <summary>
        /// Assigned only in the filling constructor; after the parameterless constructor it stays
        /// null.
        /// </summary>
        public Config Ustawienia { get; private set; }

        /// <summary>
        /// The invoice printout with the company logo, filled from the invoice; a duplicate is
        /// marked so. Shown, printed or only built for an export as the settings say.
        /// </summary>
        public WydrukFVAT_Logo(object faktura, Config config, bool podglad, int TypWydruku, bool TylkoEksport, bool Duplikat) : this()
        {
            // A null config gets a fresh Config; otherwise the caller's own instance is kept. That
            // instance is then changed by the two assignments below, and its earlier TylkoEksport
            // and TypDokumentu values are always replaced by the arguments.
            Ustawienia = config ?? new Config();
            Ustawienia.TylkoEksport = TylkoEksport;
            Ustawienia.TypDokumentu = TypWydruku;
            string tytul = Allemex.Wydruki.Faktura_Dane.Tekst(faktura, "TytulDokumentu");
            // Example: an empty title text gives the heading "Faktura VAT"; any non-empty text is
            // used as is.
            TytulDokumentu.Text = tytul.Length > 0 ? tytul : "Faktura VAT";
            Oznaczenie.Text = Duplikat ? "DUPLIKAT" : "ORYGINAŁ";
            // Each call names the target control, the invoice object and the key of the invoice
            // field to read.
            Allemex.Wydruki.Faktura_Dane.Wpisz(Numer, faktura, "Numer");
            Allemex.Wydruki.Faktura_Dane.Wpisz(FormaPlatnosci, faktura, "FormaPlatnosci");
            Allemex.Wydruki.Faktura_Dane.Wpisz(DaneBanku, faktura, "DaneBanku");
            Allemex.Wydruki.Faktura_Dane.Wpisz(Wystawil, faktura, "Wystawil");
            Allemex.Wydruki.Faktura_Dane.Wpisz(Odebral, faktura, "Odebral");
            Allemex.Wydruki.Faktura_Dane.Wpisz(RazemNetto, faktura, "RazemNetto");
            // The amount-due cell reads the RazemBrutto key, and the paid amount below reads
            // KwotaRozliczona.
            Allemex.Wydruki.Faktura_Dane.Wpisz(KwotaDoZaplaty, faktura, "RazemBrutto");
            Allemex.Wydruki.Faktura_Dane.Wpisz(KwotaZaplacona, faktura, "KwotaRozliczona");
            Allemex.Wydruki.Faktura_Dane.Wpisz(KwotaPozostala, faktura, "KwotaPozostala");
            Allemex.Wydruki.Faktura_Dane.Wpisz(Slownie, faktura, "KwotaSlownie_PLN");
            // Pole takes the Nabywca value from the invoice and DaneKontrahenta turns it into
            // text, which is assigned directly instead of through Wpisz.
            DaneOdbiorcy.Text = Allemex.Wydruki.Faktura_Dane.DaneKontrahenta(Allemex.Wydruki.Faktura_Dane.Pole(faktura, "Nabywca"));
            // The eight keys are given in column order, from Lp to WartoscNetto.
            Allemex.Wydruki.Faktura_Dane.Pozycje(TabelaPozycje, faktura, "Lp", "NazwaTowaru", "PKWIU", "Ilosc", "JM", "CenaNetto", "NazwaStawkiVat", "WartoscNetto");
            // Runs last, after every control above has its value; the export flag read from
            // Ustawienia equals the TylkoEksport argument set at the top.
            Allemex.Wydruki.Faktura_Dane.Pokaz(this, podglad, Ustawienia.TylkoEksport);
        }

        /// <summary>
        /// Czyszczenie zasobów po wyrenderowaniu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal (disposing true), not
            // on the finalizer path, where other managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so the base report's disposal runs whether or not components
            // exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi kontrolki projektu - nie zmieniaj 
        /// zawartości tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.Numer = new DevExpress.XtraReports.UI.XRLabel();
            this.Oznaczenie = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DaneOdbiorcy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pieczatka = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DaneBankuTabela = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DaneBanku = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.LogoFirmy = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Odebral = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Wystawil = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaPozostala = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaZaplacona = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Slownie = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaDoZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OdNetto_Komorka_WartoscVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaPozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FormaPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaStawkiVAT = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.GrupaKomentarz = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Komentarz = new DevExpress.XtraReports.UI.XRRichText();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.Dane_OdNetto = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Dane_OdBrutto = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TabelaPozycje_Brutto = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_Lp = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_NazwaTowaru = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_PKWUiU = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_Jednostka = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_CenaNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_StawkaVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdNetto_Komorka_WartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_Lp = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_NazwaTowaru = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_PKWUiU = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_Jednostka = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_StawkaVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_CenaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.OdBrutto_Komorka_WartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Adnotacja = new DevExpress.XtraReports.UI.XRTableCell();
            this.GrupaAkcyza_Tabela = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GrupaAkcyza_Razem = new DevExpress.XtraReports.UI.XRTableCell();
            this.GrupaAkcyza = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GrupaWaluta = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GrupaWaluta_DaneWaluty = new DevExpress.XtraReports.UI.XRLabel();
            this.GrupaWaluta_VAT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRTableCell();
            this.Etykieta_Sprzedawca_Komorka = new DevExpress.XtraReports.UI.XRTableCell();
            this.Etykieta_Sprzedawca = new DevExpress.XtraReports.UI.XRTableRow();
            this.OdNetto_Naglowek = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DataSprzedazy_Etykieta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataSprzedazy = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataDuplikatu = new DevExpress.XtraReports.UI.XRTableCell();
            this.Duplikat = new DevExpress.XtraReports.UI.XRTableRow();
            this.edtTerminPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Wiersz_MiejsceWystawienia = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.DaneBanku });
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Odebral });
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell27 });
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Wystawil });
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21 });
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell28, this.KwotaPozostala });
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell25, this.KwotaZaplacona });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Slownie });
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.KwotaDoZaplaty });
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.OdNetto_Komorka_WartoscVAT });
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell26, this.xrTableCell15, this.xrTableCell16 });
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell20 });
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.FormaPlatnosci });
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell17, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24 });
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18, this.RazemNetto, this.RazemVAT, this.RazemBrutto });
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell36, this.xrTableCell39, this.xrTableCell40, this.xrTableCell42, this.xrTableCell43, this.xrTableCell44, this.xrTableCell45, this.xrTableCell46, this.OdNetto_Komorka_Lp, this.OdNetto_Komorka_NazwaTowaru, this.OdNetto_Komorka_Ilosc, this.OdNetto_Komorka_PKWUiU, this.OdNetto_Komorka_Jednostka, this.OdNetto_Komorka_CenaNetto, this.OdNetto_Komorka_StawkaVAT, this.OdNetto_Komorka_WartoscNetto, this.OdBrutto_Komorka_Lp, this.OdBrutto_Komorka_NazwaTowaru, this.OdBrutto_Komorka_PKWUiU, this.OdBrutto_Komorka_Ilosc, this.OdBrutto_Komorka_Jednostka, this.OdBrutto_Komorka_StawkaVAT, this.OdBrutto_Komorka_CenaBrutto, this.OdBrutto_Komorka_WartoscNetto });
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Adnotacja });
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.GrupaAkcyza_Razem });
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.PieczatkaFirmy, this.Etykieta_Sprzedawca_Komorka });
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell2, this.DataWystawienia });
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.DataSprzedazy_Etykieta, this.xrTableCell3, this.DataSprzedazy, this.DataDuplikatu });
            this.Duplikat.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.edtTerminPlatnosci, this.xrTableCell4, this.xrTableCell5 });
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell6 });
            this.DaneBankuTabela.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow15 });
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow12 });
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow11 });
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5, this.xrTableRow1 });
            this.TabelaPozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow13, this.xrTableRow14 });
            this.TabelaStawkiVAT.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3, this.xrTableRow4 });
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow16 });
            this.TabelaPozycje_Brutto.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow17, this.xrTableRow18 });
            this.GrupaAkcyza_Tabela.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow19 });
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow20, this.Etykieta_Sprzedawca });
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow21, this.xrTableRow22, this.Duplikat, this.Wiersz_MiejsceWystawienia, this.xrTableRow23 });
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1 });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TytulDokumentu, this.Numer, this.Oznaczenie });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DaneOdbiorcy, this.xrLabel7, this.Pieczatka, this.xrLabel1 });
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DaneBankuTabela });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel12, this.LogoFirmy });
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable5, this.xrTable4, this.xrLine3, this.xrTable7, this.xrTable6, this.xrTable3, this.xrTable2 });
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TabelaPozycje, this.xrTable8, this.TabelaStawkiVAT });
            this.GrupaKomentarz.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.Komentarz });
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable9, this.TabelaPozycje_Brutto, this.GrupaAkcyza_Tabela });
            this.GrupaWaluta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.GrupaWaluta_DaneWaluty, this.GrupaWaluta_VAT, this.xrTable10, this.OdNetto_Naglowek, this.xrTable1 });
            this.Detail.Name = "Detail";
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Name = "BottomMargin";
            this.PageHeader.Name = "PageHeader";
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.GroupHeader1.Name = "GroupHeader1";
            this.TytulDokumentu.Name = "TytulDokumentu";
            this.Numer.Name = "Numer";
            this.Oznaczenie.Name = "Oznaczenie";
            this.GroupHeader2.Name = "GroupHeader2";
            this.DaneOdbiorcy.Name = "DaneOdbiorcy";
            this.xrLabel7.Name = "xrLabel7";
            this.Pieczatka.Name = "Pieczatka";
            this.xrLabel1.Name = "xrLabel1";
            this.GroupHeader3.Name = "GroupHeader3";
            this.DaneBankuTabela.Name = "DaneBankuTabela";
            this.xrTableRow15.Name = "xrTableRow15";
            this.DaneBanku.Name = "DaneBanku";
            this.PageFooter.Name = "PageFooter";
            this.xrLabel12.Name = "xrLabel12";
            this.LogoFirmy.Name = "LogoFirmy";
            this.Detail1.Name = "Detail1";
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrTable5.Name = "xrTable5";
            this.xrTableRow9.Name = "xrTableRow9";
            this.Odebral.Name = "Odebral";
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTable4.Name = "xrTable4";
            this.xrTableRow7.Name = "xrTableRow7";
            this.Wystawil.Name = "Wystawil";
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrLine3.Name = "xrLine3";
            this.xrTable7.Name = "xrTable7";
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableCell28.Name = "xrTableCell28";
            this.KwotaPozostala.Name = "KwotaPozostala";
            this.xrTable6.Name = "xrTable6";
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableCell25.Name = "xrTableCell25";
            this.KwotaZaplacona.Name = "KwotaZaplacona";
            this.xrTable3.Name = "xrTable3";
            this.xrTableRow6.Name = "xrTableRow6";
            this.Slownie.Name = "Slownie";
            this.xrTable2.Name = "xrTable2";
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableCell19.Name = "xrTableCell19";
            this.KwotaDoZaplaty.Name = "KwotaDoZaplaty";
            this.GroupHeader4.Name = "GroupHeader4";
            this.xrTableRow1.Name = "xrTableRow1";
            this.OdNetto_Komorka_WartoscVAT.Name = "OdNetto_Komorka_WartoscVAT";
            this.TabelaPozycje.Name = "TabelaPozycje";
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTable8.Name = "xrTable8";
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableCell29.Name = "xrTableCell29";
            this.FormaPlatnosci.Name = "FormaPlatnosci";
            this.TabelaStawkiVAT.Name = "TabelaStawkiVAT";
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableCell18.Name = "xrTableCell18";
            this.RazemNetto.Name = "RazemNetto";
            this.RazemVAT.Name = "RazemVAT";
            this.RazemBrutto.Name = "RazemBrutto";
            this.GrupaKomentarz.Name = "GrupaKomentarz";
            this.Komentarz.Name = "Komentarz";
            this.GroupFooter3.Name = "GroupFooter3";
            this.Detail2.Name = "Detail2";
            this.Dane_OdNetto.Name = "Dane_OdNetto";
            this.Dane_OdBrutto.Name = "Dane_OdBrutto";
            this.GroupHeader5.Name = "GroupHeader5";
            this.xrTable9.Name = "xrTable9";
            this.xrTableRow16.Name = "xrTableRow16";
            this.TabelaPozycje_Brutto.Name = "TabelaPozycje_Brutto";
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell46.Name = "xrTableCell46";
            this.OdNetto_Komorka_Lp.Name = "OdNetto_Komorka_Lp";
            this.OdNetto_Komorka_NazwaTowaru.Name = "OdNetto_Komorka_NazwaTowaru";
            this.OdNetto_Komorka_Ilosc.Name = "OdNetto_Komorka_Ilosc";
            this.OdNetto_Komorka_PKWUiU.Name = "OdNetto_Komorka_PKWUiU";
            this.OdNetto_Komorka_Jednostka.Name = "OdNetto_Komorka_Jednostka";
            this.OdNetto_Komorka_CenaNetto.Name = "OdNetto_Komorka_CenaNetto";
            this.OdNetto_Komorka_StawkaVAT.Name = "OdNetto_Komorka_StawkaVAT";
            this.OdNetto_Komorka_WartoscNetto.Name = "OdNetto_Komorka_WartoscNetto";
            this.OdBrutto_Komorka_Lp.Name = "OdBrutto_Komorka_Lp";
            this.OdBrutto_Komorka_NazwaTowaru.Name = "OdBrutto_Komorka_NazwaTowaru";
            this.OdBrutto_Komorka_PKWUiU.Name = "OdBrutto_Komorka_PKWUiU";
            this.OdBrutto_Komorka_Ilosc.Name = "OdBrutto_Komorka_Ilosc";
            this.OdBrutto_Komorka_Jednostka.Name = "OdBrutto_Komorka_Jednostka";
            this.OdBrutto_Komorka_StawkaVAT.Name = "OdBrutto_Komorka_StawkaVAT";
            this.OdBrutto_Komorka_CenaBrutto.Name = "OdBrutto_Komorka_CenaBrutto";
            this.OdBrutto_Komorka_WartoscNetto.Name = "OdBrutto_Komorka_WartoscNetto";
            this.xrTableRow18.Name = "xrTableRow18";
            this.Adnotacja.Name = "Adnotacja";
            this.GrupaAkcyza_Tabela.Name = "GrupaAkcyza_Tabela";
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableCell1.Name = "xrTableCell1";
            this.GrupaAkcyza_Razem.Name = "GrupaAkcyza_Razem";
            this.GrupaAkcyza.Name = "GrupaAkcyza";
            this.GrupaWaluta.Name = "GrupaWaluta";
            this.GrupaWaluta_DaneWaluty.Name = "GrupaWaluta_DaneWaluty";
            this.GrupaWaluta_VAT.Name = "GrupaWaluta_VAT";
            this.xrTable10.Name = "xrTable10";
            this.xrTableRow20.Name = "xrTableRow20";
            this.PieczatkaFirmy.Name = "PieczatkaFirmy";
            this.Etykieta_Sprzedawca_Komorka.Name = "Etykieta_Sprzedawca_Komorka";
            this.Etykieta_Sprzedawca.Name = "Etykieta_Sprzedawca";
            this.OdNetto_Naglowek.Name = "OdNetto_Naglowek";
            this.xrTable1.Name = "xrTable1";
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableCell2.Name = "xrTableCell2";
            this.DataWystawienia.Name = "DataWystawienia";
            this.xrTableRow22.Name = "xrTableRow22";
            this.DataSprzedazy_Etykieta.Name = "DataSprzedazy_Etykieta";
            this.xrTableCell3.Name = "xrTableCell3";
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.DataDuplikatu.Name = "DataDuplikatu";
            this.Duplikat.Name = "Duplikat";
            this.edtTerminPlatnosci.Name = "edtTerminPlatnosci";
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell5.Name = "xrTableCell5";
            this.Wiersz_MiejsceWystawienia.Name = "Wiersz_MiejsceWystawienia";
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableCell6.Name = "xrTableCell6";
            this.Dane_OdNetto.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1 });
            this.Dane_OdBrutto.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2, this.GroupHeader5, this.GrupaAkcyza, this.GrupaWaluta });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.PageFooter, this.GroupFooter1, this.GroupHeader4, this.GrupaKomentarz, this.GroupFooter3, this.Dane_OdNetto, this.Dane_OdBrutto });
            this.Name = "WydrukFVAT_Logo";
        }
    }
}
