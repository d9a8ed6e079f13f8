using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace Allemex.Faktury
{
    /// <summary>
    /// Wydruk faktury eksportowej.
    /// </summary>
    public partial class Wydruk_FakturaEksportowa : XtraReport
    {
        /// <summary>
        /// Holds the designer components so they are disposed together with the report.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Members declared public can be filled, changed or hidden from outside the class. The
        /// private ones are reachable only inside this partial class.
        /// </summary>
        public XRLabel TytulDokumentu;
        public XRLabel Numer;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabel1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell38;
        private XRTable xrTable11;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        public XRTableCell Sprzedawca_Nazwa;
        public XRTableCell Sprzedawca_Adres;
        public XRTableCell Sprzedawca_NIP;
        public XRTableCell Sprzedawca_Telefon;
        public XRTableCell Sprzedawca_Email;
        public XRTableCell Nabywca_Nazwa;
        public XRTableCell Nabywca_Adres;
        public XRTableCell Nabywca_NIP;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        public XRTableCell FormaPlatnosci;
        private XRTableCell xrTableCell6;
        public XRTableCell Waluta;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        public XRTableCell TerminPlatnosci;
        private XRTableCell xrTableCell10;
        public XRTableCell Kurs;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        public XRTableCell kol_LP;
        public XRTableCell kol_NazwaTowaru;
        public XRTableCell kol_KodTowaru;
        public XRTableCell kol_Ilosc;
        public XRTableCell kol_JM;
        public XRTableCell kol_CenaNetto;
        public XRTableCell kol_WartoscNetto;
        public XRTableCell kol_StawkaVAT;
        public XRTableCell kol_WartoscVAT;
        public XRTableCell kol_WartoscBrutto;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell20;
        /// <summary>
        /// The item, summary and VAT-rate tables are public as whole tables, so rows can be added
        /// or removed from outside, not only cell text.
        /// </summary>
        public XRTable TabelaPozycji;
        private GroupFooterBand GroupFooter1;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell11;
        public XRTable TabelaPodsumowania;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell12;
        public XRTableCell KwotaDoZaplaty;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell9;
        public XRTableCell RazemDoZaplaty;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell15;
        public XRTableCell Wystawiajacy;
        public XRTableCell RazemWartoscNetto;
        public XRTableCell RazemWartoscVAT;
        public XRTableCell RazemWartoscBrutto;
        public XRTable TabelaStawek;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell16;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel12;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell29;
        public XRTableCell NazwaBanku;
        private XRTableCell xrTableCell36;
        public XRTableCell NumerKonta;
        public XRPictureBox LogoFirmy;
        private XRTable xrTable7;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell31;
        public XRTableCell DataWystawienia;
        private XRTableRow xrTableRow16;
        /// <summary>
        /// The sale-date caption is public as well as its value, so the caption text can change
        /// along with the date.
        /// </summary>
        public XRTableCell DataSprzedazy_Etykieta;
        public XRTableCell DataSprzedazy;
        /// <summary>
        /// This is exposed as a whole row. Hiding it removes the caption cell and DataDuplikatu
        /// together, so a print without a duplicate date leaves no half-empty line.
        /// </summary>
        public XRTableRow Duplikat;
        private XRTableCell xrTableCell39;
        public XRTableCell DataDuplikatu;
        private GroupFooterBand GroupFooter4;
        /// <summary>
        /// The domestic-currency sale value is a standalone label, outside the currency totals
        /// tables.
        /// </summary>
        public XRLabel WartoscSprzedazy_PLN;

        /// <summary>
        /// Every control field stays null until InitializeComponent has run. Set the public cells
        /// only on a constructed instance.
        /// </summary>
        public Wydruk_FakturaEksportowa()
        {
            // This must stay first, because it creates the bands and controls declared above.
            InitializeComponent();
        }
    }
}
