/*
 * Builds a two-copy printed form: Tabela_KP_1 and Tabela_KP_2 hold the same fields, and their
 * cells differ only by the kp_1_ and kp_2_ prefix. Callers set TypWydruku, fill the fields through
 * the setter-only string properties, which copy every value into both copies, and then call
 * InicjujWydruk. InicjujWydruk keeps one copy, hides the other and moves the kept table to the top
 * of its band.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Wydruki
{
    public class WydrukKP : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read only by InicjujWydruk. The default 0 keeps Tabela_KP_2 alone, and any other value,
        /// negatives included, keeps Tabela_KP_1.
        /// </summary>
        private int typ_wydruku=0;

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        public XRTable Tabela_KP_1;
        private XRTableRow xrTableRow1;
        private XRTableCell kp_1_miasto;
        private XRTableCell kp_1_oznaczenie;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell kp_1_data;
        private XRTableRow xrTableRow3;
        private XRTableCell kp_1_odbierajacy;
        private XRTableCell xrTableCell5;
        private XRTableCell kp_1_numer;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow5;
        private XRTableCell kp_1_tytulem;
        private XRTableCell xrTableCell9;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell kp_1_slownie;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell7;
        private XRTableCell kp_1_kwota;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow9;
        private XRTableCell kp_1_wystawil;
        private XRTableCell kp_1_odebral;
        public XRTable Tabela_KP_2;
        private XRTableRow xrTableRow10;
        private XRTableCell kp_2_pieczatka;
        private XRTableCell kp_2_miasto;
        private XRTableCell kp_2_oznaczenie;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell kp_2_data;
        private XRTableRow kp_2_w3;
        private XRTableCell kp_2_odbierajacy;
        private XRTableCell xrTableCell17;
        private XRTableCell kp_2_numer;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow14;
        private XRTableCell kp_2_tytulem;
        private XRTableCell xrTableCell22;
        private XRTable xrTable3;
        private XRTableRow xrTableRow15;
        private XRTableCell kp_2_slownie;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell24;
        private XRTableCell kp_2_kwota;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableRow kp_2_podpisy;
        private XRTableCell kp_2_wystawil;
        private XRTableCell kp_2_odebral;
        public XRPageBreak PodzialStrony;
        private XRLine LiniaCiecia;
        private XRLabel xrLabel30;
        private XRLine xrLine1;
        /// <summary>
        /// Public, unlike the other kp_1_ cells, so callers can reach the first copy's stamp cell
        /// directly as well as through DanePieczatki.
        /// </summary>
        public XRTableCell kp_1_pieczatka;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        public WydrukKP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this changes nothing on the page until InicjujWydruk runs, so set it first.
        /// </summary>
        public int TypWydruku
        {
            get { return typ_wydruku; }
            set { typ_wydruku = value; }
        }

        /// <summary>
        /// Call this after setting TypWydruku and before rendering. It only ever sets Visible to
        /// false, so a second call with a different TypWydruku leaves both tables hidden.
        /// </summary>
        public void InicjujWydruk()
        {
            if (typ_wydruku == 0)
            {
                Tabela_KP_1.Visible = false;
                LiniaCiecia.Visible = false;
                PodzialStrony.Visible = false;
                // Moving Tabela_KP_2 to Top 0 closes the gap left above it by the hidden first
                // copy.
                Tabela_KP_2.Top = 0;
            }
            else
            {
                // In this layout the cut line and page break stay visible, and only the second
                // copy is hidden.
                Tabela_KP_2.Visible = false;
                Tabela_KP_1.Top = 0;
            }
        }

        /// <summary>
        /// Each setter writes the same text into the matching kp_1_ and kp_2_ cell, so whichever
        /// copy InicjujWydruk keeps already shows the data. There are no getters and no checks on
        /// the value.
        /// </summary>
        public string DanePieczatki { set { kp_1_pieczatka.Text = value; kp_2_pieczatka.Text = value; } }

        public string DataWystawienia { set { kp_1_data.Text = value; kp_2_data.Text = value; } }

        public string DaneOdbierajacego { set { kp_1_odbierajacy.Text = value; kp_2_odbierajacy.Text = value; } }

        public string MiejsceWystawienia { set { kp_1_miasto.Text = value; kp_2_miasto.Text = value; } }

        public string Numer { set { kp_1_numer.Text = value; kp_2_numer.Text = value; } }

        public string Tytulem { set { kp_1_tytulem.Text = value; kp_2_tytulem.Text = value; } }

        public string KwotaSlownie { set { kp_1_slownie.Text = value; kp_2_slownie.Text = value; } }

        public string Kwota { set { kp_1_kwota.Text = value; kp_2_kwota.Text = value; } }

        public string Wystawil { set { kp_1_wystawil.Text = value; kp_2_wystawil.Text = value; } }

        public string Odebral { set { kp_1_odebral.Text = value; kp_2_odebral.Text = value; } }

        /// <summary>
        /// Disposes the container only on an explicit dispose, then always calls the base
        /// implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, table, row and cell and registers five bands. The properties and
        /// InicjujWydruk dereference these fields, so this must run first, as the constructor
        /// ensures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.Tabela_KP_1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.kp_1_pieczatka = new XRTableCell();
            this.kp_1_miasto = new XRTableCell();
            this.kp_1_oznaczenie = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.kp_1_data = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.kp_1_odbierajacy = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.kp_1_numer = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.kp_1_tytulem = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.kp_1_slownie = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.kp_1_kwota = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.kp_1_wystawil = new XRTableCell();
            this.kp_1_odebral = new XRTableCell();
            this.Tabela_KP_2 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.kp_2_pieczatka = new XRTableCell();
            this.kp_2_miasto = new XRTableCell();
            this.kp_2_oznaczenie = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.kp_2_data = new XRTableCell();
            this.kp_2_w3 = new XRTableRow();
            this.kp_2_odbierajacy = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.kp_2_numer = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.kp_2_tytulem = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.kp_2_slownie = new XRTableCell();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell24 = new XRTableCell();
            this.kp_2_kwota = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.kp_2_podpisy = new XRTableRow();
            this.kp_2_wystawil = new XRTableCell();
            this.kp_2_odebral = new XRTableCell();
            this.PodzialStrony = new XRPageBreak();
            this.LiniaCiecia = new XRLine();
            this.xrLabel30 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.PageHeader,
                this.PageFooter,
                this.topMarginBand1,
                this.bottomMarginBand1});
        }
    }
}
