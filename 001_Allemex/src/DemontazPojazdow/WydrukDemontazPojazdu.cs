/*
 * Defines a DevExpress XtraReport whose layout is held in fields: page header, detail and page
 * footer bands, margin bands, a group header holding a barcode, tables built from rows and cells,
 * labels, rich-text boxes, a picture box, a binding source and a report parameter. The constructor
 * runs InitializeComponent, the one place in the class where these controls can be created and
 * placed into bands. Public controls such as NumerDokumentu, PunktZbierania, DataWystawienia,
 * NumerKopii, LogoFirmy and KodKreskowy can be read or changed by code outside the class. The
 * private controls can only be reached from inside it.
 */
namespace Allemex.DemontazPojazdow
{
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Deriving from XtraReport gives the class the library's band model, page setup, preview,
    /// printing and export; the fields below only describe what goes into those bands.
    /// </summary>
    public class WydrukDemontazPojazdu : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds designer components that need disposing along with the report; like every field
        /// here, it is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A DetailBand prints once for each record of the report's data source, or once when there
        /// is no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// Prints at the top of every page, so anything placed in it repeats on each page of a
        /// multi-page printout.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

        /// <summary>
        /// Prints at the bottom of every page, mirroring PageHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// An XRTable stacks its XRTableRow children top to bottom, and each row lays out its
        /// XRTableCell children left to right; the row and cell fields that follow belong to tables
        /// of this kind.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;

        private DevExpress.XtraReports.UI.XRTableCell Komorka_PieczatkaFirmy;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;

        /// <summary>
        /// Public so a caller can set its Text or bindings directly on a report instance; the other
        /// public cells below work the same way.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell NumerDokumentu;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;

        public DevExpress.XtraReports.UI.XRTableCell PunktZbierania;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;

        public DevExpress.XtraReports.UI.XRTableCell NumerRejestracyjny_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;

        public DevExpress.XtraReports.UI.XRTableCell NumerVIN_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;

        public DevExpress.XtraReports.UI.XRTableCell ZnakPanstwa_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;

        public DevExpress.XtraReports.UI.XRTableCell Wlasciciel_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;

        public DevExpress.XtraReports.UI.XRTableCell UpowaznionyAdres_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;

        /// <summary>
        /// A table separate from xrTable2, so its rows and cells can be sized and placed
        /// independently within a band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;

        public DevExpress.XtraReports.UI.XRTableCell DataWystawienia;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;

        private DevExpress.XtraReports.UI.XRTable xrTable4;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;

        public DevExpress.XtraReports.UI.XRTableCell Miasto;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;

        public DevExpress.XtraReports.UI.XRTableCell RodzajDzialalnosci;

        /// <summary>
        /// A public label that outside code can reach like the public cells; an XRLabel prints a
        /// single text value instead of a table cell.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel NumerKopii;

        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

        /// <summary>
        /// A public picture box; an XRPictureBox prints an image, which outside code can assign
        /// through this field.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox LogoFirmy;

        private DevExpress.XtraReports.UI.XRLabel xrLabel30;

        /// <summary>
        /// Margin bands sit in the page margins, outside the area used by the header, detail and
        /// footer bands.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;

        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        private DevExpress.XtraReports.UI.XRTableCell Kontener_Zezwolenie;

        private DevExpress.XtraReports.UI.XRTableCell Upowazniony_Kontener;

        private DevExpress.XtraReports.UI.XRTableCell Uwagi_Kontener;

        private DevExpress.XtraReports.UI.XRTableCell DaneFirmy_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

        private DevExpress.XtraReports.UI.XRTableCell MasaPojazdu_Kontener;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;

        public DevExpress.XtraReports.UI.XRTableCell Punkt6_InformacjeDodatkowe;

        public DevExpress.XtraReports.UI.XRBarCode KodKreskowy;

        /// <summary>
        /// A public group header; a GroupHeaderBand prints before each group of detail records, or
        /// once before all of them when no group fields are set.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand Grupa_KodKreskowy;

        /// <summary>
        /// A Windows Forms BindingSource can act as the report's data source, letting bound cells
        /// take their values from the object it points at.
        /// </summary>
        private System.Windows.Forms.BindingSource Dokument;

        /// <summary>
        /// A report parameter holds a value that expressions and bindings in the report can refer
        /// to by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Egzemplarz;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;

        private DevExpress.XtraReports.UI.XRTableCell WlascicielAdres_Kontener;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        /// <summary>
        /// XRRichText controls print formatted text, unlike the plain-text labels and cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;

        /// <summary>
        /// InitializeComponent runs inside the constructor, so whatever it sets up is in place
        /// before a caller can reach the public controls.
        /// </summary>
        public WydrukDemontazPojazdu()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false when called from a finalizer, where managed fields such as components must not
        /// be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Private and called only from the constructor, so it runs exactly once per report
        /// instance.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
    }
