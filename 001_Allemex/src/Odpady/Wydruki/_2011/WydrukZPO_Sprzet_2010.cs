namespace Allemex.Odpady.Wydruki._2011
{
    public partial class WydrukZPO_Sprzet_2010 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds designer components that need disposal. It can stay null, so Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A plain WinForms BindingSource, kept as a field so the report's bindings can point at
        /// one shared source.
        /// </summary>
        private System.Windows.Forms.BindingSource Dokument;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Public, unlike most controls here, so calling code can set the title text. Making it
        /// private breaks those callers.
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
        /// The role check boxes are public so calling code can tick the one that matches the
        /// reporting firm.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox ChB_Wprowadzajacy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        public DevExpress.XtraReports.UI.XRCheckBox ChB_GIOS;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        public DevExpress.XtraReports.UI.XRCheckBox ChB_Prowadzacy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        /// <summary>
        /// The half-year boxes and the year cells are public so calling code can mark the reporting
        /// period.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox PierwszePolrocze_ChB;
        public DevExpress.XtraReports.UI.XRTableCell Rok_Etykieta;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        public DevExpress.XtraReports.UI.XRCheckBox DrugiePolrocze_ChB;
        public DevExpress.XtraReports.UI.XRTableCell Rok;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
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
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Wojewodztwo;
        private DevExpress.XtraReports.UI.XRTableCell Recykler_Miejscowosc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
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
        /// A DetailReportBand prints its Detail1 band once for each row of its own data, so the
        /// items table grows with the item count.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Public, along with its cells, so calling code can reach each column of the items table.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela_Pozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell LP;
        public DevExpress.XtraReports.UI.XRTableCell RodzajOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell MasaPrzyjetych;
        public DevExpress.XtraReports.UI.XRTableCell MasaPoddanych;
        public DevExpress.XtraReports.UI.XRTableCell ProcesRecyklingu;
        /// <summary>
        /// Prints once, after the last item row, so the description and the signer's block come
        /// after the whole table.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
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
        /// <summary>
        /// Public so calling code can fill the signature cell. The name cells and Data are private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Wystawiajacy_Podpis;
        /// <summary>
        /// Printed on every page, unlike the report footer.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;

        /// <summary>
        /// Stops the JIT from inlining the constructor, so it always runs in its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WydrukZPO_Sprzet_2010()
        {
            // Creates every band, table and cell. All control fields are null until this returns,
            // so any setup that touches them must come after it.
            InitializeComponent();
        }

        /// <summary>
        /// Inlining is blocked here too, as on the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On the finalizer path
            // (false) they may already be collected and must not be touched.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always runs, even when there is nothing of our own to release, so the base report
            // frees its bands and resources.
            base.Dispose(disposing);
        }
    }
}
