/*
 * Defines a DevExpress report layout for a waste-processing document. The constructor calls
 * InitializeComponent, which creates the bands, tables, rows, cells and labels and then nests
 * them, with all visible content placed in GroupHeader1. The public fields are the cells, labels
 * and table reachable from outside the class; the private ones are layout pieces reachable only
 * here. Dispose releases the components container before handing off to the base report.
 */
#region

using System.ComponentModel;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

#endregion

namespace Allemex.Wydruki
{
    /// <summary>
    ///     Klasa WydrukPPO
    ///     Szablon wydruku dokumentu przetworzenia odpadów.
    /// </summary>
    /// <seealso cref="DevExpress.XtraReports.UI.XtraReport" />
    public partial class WydrukPPO : XtraReport
    {
        /// <summary>
        ///     Konstruktor klasy WydrukPPO
        /// </summary>
        public WydrukPPO()
        {
            // InitializeComponent must run first, because every band and cell field stays null
            // until it assigns them.
            InitializeComponent();
        }

        /// <summary>
        ///     Używane wszelkie zasoby.
        /// </summary>
        /// <param name="disposing">
        ///     prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from a finalizer, where managed objects must
            // not be touched; the null check covers the case where InitializeComponent never
            // reached the container assignment.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base call runs in both cases, so the report's own resources are released even
            // when disposing is false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Every object is created first and only then wired into the tree. Cells are added to a
        /// row in left-to-right order and rows to a table in top-to-bottom order, so reordering the
        /// Add calls reorders the printed layout. For example, ListaPozycji gets nine rows, the
        /// first holding nine cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.Pieczatka = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.DataWystawienia = new XRTableCell();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.Numer = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.MasaOdpadow = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.WartoscOdpadow = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.NazwaTowaru = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.KodOdpadu = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.RodzajOdpadu = new XRTableCell();
            this.xrLabel4 = new XRLabel();
            this.Komentarz = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrLabel12 = new XRLabel();
            this.ListaPozycji = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell26 = new XRTableCell();
            this.MasaOdpadowPW = new XRTableCell();
            this.WartoscOdpadowPW = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.MagazynZrodlowy = new XRTableCell();
            this.MagazynDocelowy = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.DataPrzetworzenia = new XRTableCell();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.Jednostka = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell32 = new XRTableCell();
            this.KartaEwidencji = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell33 = new XRTableCell();
            this.SposobPrzetwarzania = new XRTableCell();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.GroupHeader1.Controls.Add(this.xrPageInfo1);
            this.GroupHeader1.Controls.Add(this.Pieczatka);
            this.GroupHeader1.Controls.Add(this.xrLabel3);
            this.GroupHeader1.Controls.Add(this.xrTable1);
            this.xrTable1.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.xrTableCell2);
            this.xrTableRow2.Cells.Add(this.DataWystawienia);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.xrTableCell1);
            this.xrTableRow1.Cells.Add(this.Numer);
            this.xrTable1.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Cells.Add(this.xrTableCell3);
            this.xrTableRow3.Cells.Add(this.MasaOdpadow);
            this.xrTable1.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell4);
            this.xrTableRow4.Cells.Add(this.WartoscOdpadow);
            this.GroupHeader1.Controls.Add(this.xrTable3);
            this.xrTable3.Rows.Add(this.xrTableRow13);
            this.xrTableRow13.Cells.Add(this.xrTableCell12);
            this.xrTableRow13.Cells.Add(this.NazwaTowaru);
            this.xrTable3.Rows.Add(this.xrTableRow11);
            this.xrTableRow11.Cells.Add(this.xrTableCell9);
            this.xrTableRow11.Cells.Add(this.KodOdpadu);
            this.xrTable3.Rows.Add(this.xrTableRow12);
            this.xrTableRow12.Cells.Add(this.xrTableCell11);
            this.xrTableRow12.Cells.Add(this.RodzajOdpadu);
            this.GroupHeader1.Controls.Add(this.xrLabel4);
            this.GroupHeader1.Controls.Add(this.Komentarz);
            this.GroupHeader1.Controls.Add(this.xrLabel2);
            this.GroupHeader1.Controls.Add(this.xrTable4);
            this.xrTable4.Rows.Add(this.xrTableRow14);
            this.xrTableRow14.Cells.Add(this.xrTableCell20);
            this.xrTableRow14.Cells.Add(this.xrTableCell13);
            this.xrTableRow14.Cells.Add(this.xrTableCell22);
            this.xrTableRow14.Cells.Add(this.xrTableCell16);
            this.xrTableRow14.Cells.Add(this.xrTableCell21);
            this.GroupHeader1.Controls.Add(this.xrLabel12);
            this.GroupHeader1.Controls.Add(this.ListaPozycji);
            this.ListaPozycji.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.xrTableCell7);
            this.xrTableRow9.Cells.Add(this.xrTableCell15);
            this.xrTableRow9.Cells.Add(this.xrTableCell27);
            this.xrTableRow9.Cells.Add(this.xrTableCell28);
            this.xrTableRow9.Cells.Add(this.xrTableCell30);
            this.xrTableRow9.Cells.Add(this.xrTableCell18);
            this.xrTableRow9.Cells.Add(this.xrTableCell19);
            this.xrTableRow9.Cells.Add(this.xrTableCell24);
            this.xrTableRow9.Cells.Add(this.xrTableCell25);
            this.ListaPozycji.Rows.Add(this.xrTableRow5);
            this.xrTableRow5.Cells.Add(this.xrTableCell6);
            this.ListaPozycji.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.xrTableCell26);
            this.xrTableRow8.Cells.Add(this.MasaOdpadowPW);
            this.xrTableRow8.Cells.Add(this.WartoscOdpadowPW);
            this.ListaPozycji.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.xrTableCell5);
            this.ListaPozycji.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.xrTableCell10);
            this.xrTableRow7.Cells.Add(this.MagazynZrodlowy);
            this.xrTableRow7.Cells.Add(this.MagazynDocelowy);
            this.ListaPozycji.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.xrTableCell8);
            this.xrTableRow10.Cells.Add(this.DataPrzetworzenia);
            this.ListaPozycji.Rows.Add(this.xrTableRow15);
            this.xrTableRow15.Cells.Add(this.xrTableCell14);
            this.xrTableRow15.Cells.Add(this.Jednostka);
            this.xrTableRow15.Cells.Add(this.xrTableCell31);
            this.xrTableRow15.Cells.Add(this.xrTableCell29);
            this.ListaPozycji.Rows.Add(this.xrTableRow16);
            this.xrTableRow16.Cells.Add(this.xrTableCell32);
            this.xrTableRow16.Cells.Add(this.KartaEwidencji);
            this.ListaPozycji.Rows.Add(this.xrTableRow17);
            this.xrTableRow17.Cells.Add(this.xrTableCell33);
            this.xrTableRow17.Cells.Add(this.SposobPrzetwarzania);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.PageFooter, this.GroupHeader1, this.topMarginBand1, this.bottomMarginBand1, this.DetailReport, this.Detail1 });
        }

        /// <summary>
        /// The components container is what Dispose releases.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeader1;
        private XRPageInfo xrPageInfo1;
        public XRLabel Pieczatka;
        private XRLabel xrLabel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        public XRTableCell DataWystawienia;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        public XRTableCell Numer;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        public XRTableCell MasaOdpadow;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        public XRTableCell WartoscOdpadow;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell12;
        public XRTableCell NazwaTowaru;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell9;
        public XRTableCell KodOdpadu;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell11;
        public XRTableCell RodzajOdpadu;
        private XRLabel xrLabel4;
        public XRLabel Komentarz;
        private XRLabel xrLabel2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell21;
        private XRLabel xrLabel12;
        /// <summary>
        /// The whole table is public rather than single cells, so outside code can reach all its
        /// rows and cells.
        /// </summary>
        public XRTable ListaPozycji;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell26;
        public XRTableCell MasaOdpadowPW;
        public XRTableCell WartoscOdpadowPW;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell10;
        public XRTableCell MagazynZrodlowy;
        public XRTableCell MagazynDocelowy;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell8;
        public XRTableCell DataPrzetworzenia;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell14;
        public XRTableCell Jednostka;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell29;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell32;
        public XRTableCell KartaEwidencji;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell33;
        public XRTableCell SposobPrzetwarzania;
        private BindingSource Dokument;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;

        #endregion
    }
}
