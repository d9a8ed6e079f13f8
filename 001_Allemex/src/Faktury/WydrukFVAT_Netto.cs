/*
 * Lays out an invoice printout variant as DevExpress report bands and fills nothing. The only
 * constructor runs InitializeComponent, which creates the controls, nests cells into rows, rows
 * into tables and tables into bands, and names each one. Values are written by outside code
 * through the public labels and cells. The dates, number, title, marking, logo and page info share
 * GroupHeader1, while the amounts, signature tables and Komentarz all sit in GroupFooter3.
 */
namespace Allemex.Faktury
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa raportu wygenerowana na podstawie szablonu własnego.
    /// </summary>
    public class WydrukFVAT_Netto : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override releases
        /// them and then continues with the XtraReport disposal path for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageFooterBand PageFooter;
        private XRLine xrLine1;
        private XRLabel xrLabel12;
        private GroupHeaderBand GroupHeader1;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel2;
        public XRLabel DataSprzedazy;
        private XRLabel xrLabel3;
        public XRLabel Oznaczenie;
        /// <summary>
        /// Placed in GroupHeader1 next to the title and number, not in the page footer.
        /// </summary>
        public XRPictureBox LogoFirmy;
        public XRLabel Numer;
        public XRLabel TytulDokumentu;
        private XRPageInfo xrPageInfo1;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader2;
        public XRLabel DaneOdbiorcy;
        private XRLabel xrLabel7;
        private XRLabel xrLabel1;
        public XRLabel Pieczatka;
        private GroupHeaderBand GroupHeader3;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        /// <summary>
        /// Single cell of DaneBankuTabela in GroupHeader3; public so outside code can set the bank
        /// text.
        /// </summary>
        public XRTableCell DaneBanku;
        private XRLine xrLine2;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRLine xrLine3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        /// <summary>
        /// Placed in GroupFooter3 together with the amount and signature tables, so it prints with
        /// them.
        /// </summary>
        public XRRichText Komentarz;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Netto()
        {
            // Creates every band and control; without it all the fields above stay null.
            InitializeComponent();
        }

        /// <summary>
        /// Czyszczenie zasobów po wyrenderowaniu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so the base report's disposal runs in every case.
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
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.DataSprzedazy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.Oznaczenie = new DevExpress.XtraReports.UI.XRLabel();
            this.LogoFirmy = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Numer = new DevExpress.XtraReports.UI.XRLabel();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DaneOdbiorcy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pieczatka = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DaneBankuTabela = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DaneBanku = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaZaplacona = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaPozostala = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Wystawil = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Slownie = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaDoZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Odebral = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komentarz = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.DaneBanku });
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell25, this.KwotaZaplacona });
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell28, this.KwotaPozostala });
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Wystawil });
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21 });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Slownie });
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.KwotaDoZaplaty });
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Odebral });
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell27 });
            this.DaneBankuTabela.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow15 });
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow11 });
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow12 });
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine1, this.xrLabel12 });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DataWystawienia, this.xrLabel2, this.DataSprzedazy, this.xrLabel3, this.Oznaczenie, this.LogoFirmy, this.Numer, this.TytulDokumentu, this.xrPageInfo1 });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DaneOdbiorcy, this.xrLabel7, this.xrLabel1, this.Pieczatka });
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.DaneBankuTabela, this.xrLine2 });
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable6, this.xrTable7, this.xrLine3, this.xrTable4, this.xrTable3, this.xrTable2, this.xrTable5, this.Komentarz });
            this.Detail.Name = "Detail";
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Name = "BottomMargin";
            this.PageFooter.Name = "PageFooter";
            this.xrLine1.Name = "xrLine1";
            this.xrLabel12.Name = "xrLabel12";
            this.GroupHeader1.Name = "GroupHeader1";
            this.DataWystawienia.Name = "DataWystawienia";
            this.xrLabel2.Name = "xrLabel2";
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.xrLabel3.Name = "xrLabel3";
            this.Oznaczenie.Name = "Oznaczenie";
            this.LogoFirmy.Name = "LogoFirmy";
            this.Numer.Name = "Numer";
            this.TytulDokumentu.Name = "TytulDokumentu";
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.PageHeader.Name = "PageHeader";
            this.GroupHeader2.Name = "GroupHeader2";
            this.DaneOdbiorcy.Name = "DaneOdbiorcy";
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel1.Name = "xrLabel1";
            this.Pieczatka.Name = "Pieczatka";
            this.GroupHeader3.Name = "GroupHeader3";
            this.DaneBankuTabela.Name = "DaneBankuTabela";
            this.xrTableRow15.Name = "xrTableRow15";
            this.DaneBanku.Name = "DaneBanku";
            this.xrLine2.Name = "xrLine2";
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter3.Name = "GroupFooter3";
            this.xrTable6.Name = "xrTable6";
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableCell25.Name = "xrTableCell25";
            this.KwotaZaplacona.Name = "KwotaZaplacona";
            this.xrTable7.Name = "xrTable7";
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableCell28.Name = "xrTableCell28";
            this.KwotaPozostala.Name = "KwotaPozostala";
            this.xrLine3.Name = "xrLine3";
            this.xrTable4.Name = "xrTable4";
            this.xrTableRow7.Name = "xrTableRow7";
            this.Wystawil.Name = "Wystawil";
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTable3.Name = "xrTable3";
            this.xrTableRow6.Name = "xrTableRow6";
            this.Slownie.Name = "Slownie";
            this.xrTable2.Name = "xrTable2";
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableCell19.Name = "xrTableCell19";
            this.KwotaDoZaplaty.Name = "KwotaDoZaplaty";
            this.xrTable5.Name = "xrTable5";
            this.xrTableRow9.Name = "xrTableRow9";
            this.Odebral.Name = "Odebral";
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableCell27.Name = "xrTableCell27";
            this.Komentarz.Name = "Komentarz";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter, this.GroupHeader1, this.PageHeader, this.GroupHeader2, this.GroupHeader3, this.GroupFooter1, this.GroupFooter2, this.GroupFooter3 });
            this.Name = "WydrukFVAT_Netto";
        }
    }
}
