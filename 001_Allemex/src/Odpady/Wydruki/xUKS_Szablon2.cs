/*
 * Declares a DevExpress XtraReports report class whose fields cover the page structure: margin
 * bands, detail bands and nested detail report bands, group header and footer bands, and the
 * tables, rows, cells, labels, panels and line inside them. A WinForms BindingSource and a
 * calculated field are declared with them as the report's data side. A subset of the cells, labels
 * and tables is public so code outside the class can reach those controls directly; the rest are
 * private. The constructor runs InitializeComponent once per instance, and Dispose releases the
 * component container before handing off to the base report.
 */
using System;
using System.ComponentModel;


using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Attribute = System.Attribute;

namespace Allemex.Odpady.Wydruki
{
    /// <summary>
    /// Layout, data binding, preview and printing come from the XtraReport base class; this class
    /// adds only the control fields, the constructor and the dispose handling.
    /// </summary>
    public class xUKS_Szablon2 : XtraReport
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and the reference is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail1;
        /// <summary>
        /// DetailReportBand is the XtraReports band for a nested report over its own data member;
        /// the class declares four of them: Wydruk_1, Wydruk_2, DetailReport and DetailReport1.
        /// </summary>
        private DetailReportBand Wydruk_1;
        private DetailBand Detail2;
        private DetailReportBand Wydruk_2;
        /// <summary>
        /// A WinForms BindingSource, which is why System.Windows.Forms is imported into a report
        /// class.
        /// </summary>
        private BindingSource Dokument;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        /// <summary>
        /// Public fields like this one, NazwaKontrahenta or PESEL can be read or changed by outside
        /// code after construction, while the neighbouring private cells in the same rows cannot.
        /// </summary>
        public XRTableCell PrintType;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        public XRTableCell NazwaKontrahenta;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        public XRTableCell AdresKontrahenta;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        public XRTableCell DowodOsobisty;
        private XRTableRow xrTableRow6;
        public XRTableCell PESEL_Etykieta;
        public XRTableCell PESEL;
        private XRTableCell xrTableCell5;
        public XRTableCell NIP;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell12;
        public XRTableCell NrRejestracyjny;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow8;
        private XRTableCell PieczatkaFirmy;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell11;
        private XRTableCell PunkSkupu;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        /// <summary>
        /// TabelaPozycje and xrTable12 are the only tables declared public, so outside code can
        /// reach them as whole tables rather than cell by cell.
        /// </summary>
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        /// <summary>
        /// A CalculatedField is an XtraReports field whose value comes from an expression evaluated
        /// for each data row, and it can be bound like an ordinary data column.
        /// </summary>
        private CalculatedField ProduktOdpadowy_ZrodloPochodzenia;
        private DetailReportBand DetailReport;
        private DetailBand Detail3;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell44;
        public XRTableCell WartoscRazem;
        private XRTable xrTable7;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell46;
        public XRTableCell KwotaSlownie;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell26;
        private XRLabel xrLabel2;
        private XRPanel xrPanel2;
        private XRLabel xrLabel1;
        public XRLabel Wystawil;
        private XRPanel xrPanel3;
        private XRLabel xrLabel7;
        public XRLabel Odebral;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable11;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTable xrTable9;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell30;
        public XRTableCell xrTableCell31;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell32;
        public XRTableCell xrTableCell33;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell34;
        public XRTableCell xrTableCell35;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell36;
        public XRTableCell xrTableCell37;
        private XRTableRow xrTableRow23;
        public XRTableCell xrTableCell45;
        public XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        public XRTableCell xrTableCell49;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell50;
        public XRTableCell xrTableCell51;
        private XRTable xrTable10;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private DetailReportBand DetailReport1;
        private DetailBand Detail4;
        public XRTable xrTable12;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable13;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell72;
        public XRTableCell xrTableCell73;
        private XRTable xrTable14;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell74;
        public XRTableCell xrTableCell75;
        private GroupFooterBand GroupFooter4;
        private XRTable xrTable15;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell78;
        private XRPanel xrPanel1;
        private XRLabel xrLabel3;
        public XRLabel xrLabel4;
        private XRPanel xrPanel4;
        private XRLabel xrLabel5;
        public XRLabel xrLabel6;
        private XRLabel xrLabel8;
        private GroupFooterBand GroupFooter5;
        private XRLine xrLine1;

        /// <summary>
        /// Each new instance runs InitializeComponent exactly once, before any caller can touch the
        /// public fields.
        /// </summary>
        public xUKS_Szablon2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern: the flag tells whether managed objects may be released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false during finalization, so the
            // container is released only in the first case; the null check lets Dispose run when
            // no container was ever assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs last and unconditionally, so the XtraReport base releases its own resources
            // whether or not the container was disposed above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The body is empty, so creating an instance leaves every control field declared above,
        /// and components, at its default null value.
        /// </summary>
        private void InitializeComponent()
        {
        }

    }
}
