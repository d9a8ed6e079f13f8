/*
 * Lays out a DevExpress report by creating its bands, tables, rows, cells, check boxes and one
 * label, then nesting them. The constructor runs InitializeComponent, and Dispose(bool) releases
 * the component container. InitializeComponent first creates every object, then registers seven
 * bands with the report and links rows into tables and cells into rows. The order of those Add
 * calls sets the row order from top to bottom and the cell order from left to right. Every control
 * shown is attached to the Detail band, and no text, size, position or binding is set here.
 */
namespace Allemex.Odpady.Wydruki._2011
{
    public partial class WydrukZPO_Sprzet_2010 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Created in InitializeComponent and released by Dispose(bool) only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource Dokument;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// First table in the Detail band. Its rows appear in the order they are added, from
        /// xrTableRow2 (Tytul) to xrTableRow31, so moving a Rows.Add call moves that row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Sole cell of xrTable2's first row. It is public, so code outside the class can reach it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Tytul;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell Klient_Nazwa;
        private DevExpress.XtraReports.UI.XRTableCell Klient_NumerRejestrowy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        /// <summary>
        /// Added to Detail.Controls and not to a table cell, so its placement does not follow the
        /// rows of xrTable2.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox ChB_Wprowadzajacy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        /// <summary>
        /// Like ChB_Wprowadzajacy, it belongs to the band and not to xrTableRow25.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox ChB_GIOS;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        /// <summary>
        /// Attached to the band, not to xrTableRow26.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox ChB_Prowadzacy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        /// <summary>
        /// Attached to the band; xrTableRow27 holds xrTableCell45, xrTableCell48 and Rok_Etykieta
        /// in that order.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox PierwszePolrocze_ChB;
        public DevExpress.XtraReports.UI.XRTableCell Rok_Etykieta;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        /// <summary>
        /// Attached to the band; xrTableRow28 holds xrTableCell46, xrTableCell49 and Rok in that
        /// order.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox DrugiePolrocze_ChB;
        public DevExpress.XtraReports.UI.XRTableCell Rok;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        /// <summary>
        /// Sole cell of xrTableRow5, placed between the period rows and the Recykler rows.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Dzial_Pierwszy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_NumerRejestrowy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Nazwa;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        /// <summary>
        /// Together with Recykler_Miejscowosc it fills xrTableRow10, which follows the two-cell row
        /// xrTableRow16.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Wojewodztwo;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Miejscowosc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        /// <summary>
        /// First of four cells in xrTableRow11, which follows the four-cell row xrTableRow23.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell Recykler_KodPocztowy;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Ulica;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_NumerDomu;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_NumerLokalu;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_NIP;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_REGON;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        /// <summary>
        /// Sole cell of xrTableRow15. It comes after Recykler_REGON and before the six-cell row
        /// xrTableRow18.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Dzial_Drugi;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        /// <summary>
        /// Has Detail1 as its only band and is itself one of the seven report bands. Detail1 gets
        /// no controls here.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// One row, xrTableRow6, with six public cells in the order LP, RodzajOdpadu, KodOdpadu,
        /// MasaPrzyjetych, MasaPoddanych, ProcesRecyklingu. That matches the six-cell count of
        /// xrTableRow18 in xrTable2.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela_Pozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell LP;
        public DevExpress.XtraReports.UI.XRTableCell RodzajOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell MasaPrzyjetych;
        public DevExpress.XtraReports.UI.XRTableCell MasaPoddanych;
        public DevExpress.XtraReports.UI.XRTableCell ProcesRecyklingu;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Its rows, in order: Opis alone, xrTableCell24 alone, a four-cell row, then a six-cell
        /// row with Wystawiajacy_Imie second and Wystawiajacy_Nazwisko sixth. After those come a
        /// two-cell row and finally Data beside Wystawiajacy_Podpis.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        public DevExpress.XtraReports.UI.XRTableCell Opis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell Wystawiajacy_Imie;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell Wystawiajacy_Nazwisko;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell Data;
        public DevExpress.XtraReports.UI.XRTableCell Wystawiajacy_Podpis;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Last control added to the Detail band, after xrTable18.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;

        /// <summary>
        /// Every field above stays null until InitializeComponent returns, so none may be used
        /// before the constructor finishes. The attribute keeps the JIT from inlining this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WydrukZPO_Sprzet_2010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When disposing is true, the call came through Dispose() rather than a finalizer. Only
        /// then is the container released, and base.Dispose runs in both cases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The null check covers an object whose InitializeComponent never assigned the
            // container.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Works in two phases. First every field gets a new object, then the objects are linked,
        /// so each Add call finds its target already built. DetailReport receives Detail1 before
        /// Bands.AddRange registers Detail, TopMargin, BottomMargin, GroupHeader1, DetailReport,
        /// ReportFooter and PageFooter. The check box Add calls are interleaved with building
        /// xrTable2's rows, but they target Detail.Controls, so they do not change the row order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Dokument = new System.Windows.Forms.BindingSource();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Tytul = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Klient_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.Klient_NumerRejestrowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ChB_Wprowadzajacy = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ChB_GIOS = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ChB_Prowadzacy = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PierwszePolrocze_ChB = new DevExpress.XtraReports.UI.XRCheckBox();
            this.Rok_Etykieta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DrugiePolrocze_ChB = new DevExpress.XtraReports.UI.XRCheckBox();
            this.Rok = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Dzial_Pierwszy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_NumerRejestrowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_Wojewodztwo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Recykler_Miejscowosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_KodPocztowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.Recykler_Ulica = new DevExpress.XtraReports.UI.XRTableCell();
            this.Recykler_NumerDomu = new DevExpress.XtraReports.UI.XRTableCell();
            this.Recykler_NumerLokalu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_NIP = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Recykler_REGON = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Dzial_Drugi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.Tabela_Pozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.LP = new DevExpress.XtraReports.UI.XRTableCell();
            this.RodzajOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.KodOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.MasaPrzyjetych = new DevExpress.XtraReports.UI.XRTableCell();
            this.MasaPoddanych = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProcesRecyklingu = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Wystawiajacy_Imie = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Wystawiajacy_Nazwisko = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Data = new DevExpress.XtraReports.UI.XRTableCell();
            this.Wystawiajacy_Podpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport.Bands.Add(this.Detail1);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.DetailReport, this.ReportFooter, this.PageFooter});
            this.Detail.Controls.Add(this.xrTable2);
            this.xrTable2.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.Tytul);
            this.xrTable2.Rows.Add(this.xrTableRow12);
            this.xrTableRow12.Cells.Add(this.xrTableCell1);
            this.xrTableRow12.Cells.Add(this.xrTableCell2);
            this.xrTable2.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.Klient_Nazwa);
            this.xrTableRow1.Cells.Add(this.Klient_NumerRejestrowy);
            this.xrTable2.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Cells.Add(this.xrTableCell3);
            this.xrTable2.Rows.Add(this.xrTableRow24);
            this.xrTableRow24.Cells.Add(this.xrTableCell40);
            this.xrTableRow24.Cells.Add(this.xrTableCell38);
            this.Detail.Controls.Add(this.ChB_Wprowadzajacy);
            this.xrTable2.Rows.Add(this.xrTableRow25);
            this.xrTableRow25.Cells.Add(this.xrTableCell41);
            this.xrTableRow25.Cells.Add(this.xrTableCell42);
            this.Detail.Controls.Add(this.ChB_GIOS);
            this.xrTable2.Rows.Add(this.xrTableRow26);
            this.xrTableRow26.Cells.Add(this.xrTableCell43);
            this.xrTableRow26.Cells.Add(this.xrTableCell44);
            this.Detail.Controls.Add(this.ChB_Prowadzacy);
            this.xrTable2.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell5);
            this.xrTable2.Rows.Add(this.xrTableRow27);
            this.xrTableRow27.Cells.Add(this.xrTableCell45);
            this.xrTableRow27.Cells.Add(this.xrTableCell48);
            this.Detail.Controls.Add(this.PierwszePolrocze_ChB);
            this.xrTableRow27.Cells.Add(this.Rok_Etykieta);
            this.xrTable2.Rows.Add(this.xrTableRow28);
            this.xrTableRow28.Cells.Add(this.xrTableCell46);
            this.xrTableRow28.Cells.Add(this.xrTableCell49);
            this.Detail.Controls.Add(this.DrugiePolrocze_ChB);
            this.xrTableRow28.Cells.Add(this.Rok);
            this.xrTable2.Rows.Add(this.xrTableRow5);
            this.xrTableRow5.Cells.Add(this.Dzial_Pierwszy);
            this.xrTable2.Rows.Add(this.xrTableRow29);
            this.xrTableRow29.Cells.Add(this.xrTableCell4);
            this.xrTable2.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.Recykler_NumerRejestrowy);
            this.xrTable2.Rows.Add(this.xrTableRow30);
            this.xrTableRow30.Cells.Add(this.xrTableCell6);
            this.xrTable2.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.Recykler_Nazwa);
            this.xrTable2.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.xrTableCell8);
            this.xrTable2.Rows.Add(this.xrTableRow16);
            this.xrTableRow16.Cells.Add(this.xrTableCell14);
            this.xrTableRow16.Cells.Add(this.xrTableCell15);
            this.xrTable2.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.Recykler_Wojewodztwo);
            this.xrTableRow10.Cells.Add(this.Recykler_Miejscowosc);
            this.xrTable2.Rows.Add(this.xrTableRow23);
            this.xrTableRow23.Cells.Add(this.xrTableCell16);
            this.xrTableRow23.Cells.Add(this.xrTableCell17);
            this.xrTableRow23.Cells.Add(this.xrTableCell18);
            this.xrTableRow23.Cells.Add(this.xrTableCell19);
            this.xrTable2.Rows.Add(this.xrTableRow11);
            this.xrTableRow11.Cells.Add(this.Recykler_KodPocztowy);
            this.xrTableRow11.Cells.Add(this.Recykler_Ulica);
            this.xrTableRow11.Cells.Add(this.Recykler_NumerDomu);
            this.xrTableRow11.Cells.Add(this.Recykler_NumerLokalu);
            this.xrTable2.Rows.Add(this.xrTableRow32);
            this.xrTableRow32.Cells.Add(this.xrTableCell20);
            this.xrTable2.Rows.Add(this.xrTableRow13);
            this.xrTableRow13.Cells.Add(this.Recykler_NIP);
            this.xrTable2.Rows.Add(this.xrTableRow33);
            this.xrTableRow33.Cells.Add(this.xrTableCell21);
            this.xrTable2.Rows.Add(this.xrTableRow14);
            this.xrTableRow14.Cells.Add(this.Recykler_REGON);
            this.xrTable2.Rows.Add(this.xrTableRow15);
            this.xrTableRow15.Cells.Add(this.Dzial_Drugi);
            this.xrTable2.Rows.Add(this.xrTableRow18);
            this.xrTableRow18.Cells.Add(this.xrTableCell26);
            this.xrTableRow18.Cells.Add(this.xrTableCell27);
            this.xrTableRow18.Cells.Add(this.xrTableCell28);
            this.xrTableRow18.Cells.Add(this.xrTableCell13);
            this.xrTableRow18.Cells.Add(this.xrTableCell36);
            this.xrTableRow18.Cells.Add(this.xrTableCell23);
            this.xrTable2.Rows.Add(this.xrTableRow31);
            this.xrTableRow31.Cells.Add(this.xrTableCell7);
            this.xrTableRow31.Cells.Add(this.xrTableCell9);
            this.xrTableRow31.Cells.Add(this.xrTableCell10);
            this.xrTableRow31.Cells.Add(this.xrTableCell11);
            this.xrTableRow31.Cells.Add(this.xrTableCell12);
            this.Detail.Controls.Add(this.Tabela_Pozycje);
            this.Tabela_Pozycje.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.LP);
            this.xrTableRow6.Cells.Add(this.RodzajOdpadu);
            this.xrTableRow6.Cells.Add(this.KodOdpadu);
            this.xrTableRow6.Cells.Add(this.MasaPrzyjetych);
            this.xrTableRow6.Cells.Add(this.MasaPoddanych);
            this.xrTableRow6.Cells.Add(this.ProcesRecyklingu);
            this.Detail.Controls.Add(this.xrTable18);
            this.xrTable18.Rows.Add(this.xrTableRow19);
            this.xrTableRow19.Cells.Add(this.Opis);
            this.xrTable18.Rows.Add(this.xrTableRow17);
            this.xrTableRow17.Cells.Add(this.xrTableCell24);
            this.xrTable18.Rows.Add(this.xrTableRow34);
            this.xrTableRow34.Cells.Add(this.xrTableCell29);
            this.xrTableRow34.Cells.Add(this.xrTableCell22);
            this.xrTableRow34.Cells.Add(this.xrTableCell30);
            this.xrTableRow34.Cells.Add(this.xrTableCell25);
            this.xrTable18.Rows.Add(this.xrTableRow20);
            this.xrTableRow20.Cells.Add(this.xrTableCell31);
            this.xrTableRow20.Cells.Add(this.Wystawiajacy_Imie);
            this.xrTableRow20.Cells.Add(this.xrTableCell32);
            this.xrTableRow20.Cells.Add(this.xrTableCell33);
            this.xrTableRow20.Cells.Add(this.xrTableCell34);
            this.xrTableRow20.Cells.Add(this.Wystawiajacy_Nazwisko);
            this.xrTable18.Rows.Add(this.xrTableRow21);
            this.xrTableRow21.Cells.Add(this.xrTableCell35);
            this.xrTableRow21.Cells.Add(this.xrTableCell37);
            this.xrTable18.Rows.Add(this.xrTableRow22);
            this.xrTableRow22.Cells.Add(this.Data);
            this.xrTableRow22.Cells.Add(this.Wystawiajacy_Podpis);
            this.Detail.Controls.Add(this.xrLabel30);
        }
    }
}
