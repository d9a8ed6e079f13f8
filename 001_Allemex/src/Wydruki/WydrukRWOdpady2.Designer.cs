namespace Allemex.Wydruki
{
    public class WydrukRWOdpady2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel DataWystawienia;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        public DevExpress.XtraReports.UI.XRLabel TytulDokumentu;
        public DevExpress.XtraReports.UI.XRLabel Numer;
        public DevExpress.XtraReports.UI.XRTable TabelaPozycje;
        private DevExpress.XtraReports.UI.XRTableRow NaglowekTabeli;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        public DevExpress.XtraReports.UI.XRTable TabelaPodsumowanie;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        public DevExpress.XtraReports.UI.XRTableCell IloscRazem;
        public DevExpress.XtraReports.UI.XRTableCell WartoscRazem;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel KwotaSlownie;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell Wystawil;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        public DevExpress.XtraReports.UI.XRTable Pozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        public DevExpress.XtraReports.UI.XRTableCell KosztRazem;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRRichText DaneKierowcy;
        public DevExpress.XtraReports.UI.GroupFooterBand Grupa_DaneKierowcy;
        public DevExpress.XtraReports.UI.XRRichText Komentarz;
        public DevExpress.XtraReports.UI.GroupFooterBand GrupaKomentarz;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Lp;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Towar;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_JM;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Cena;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Ilosc;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Wartosc;
        public DevExpress.XtraReports.UI.XRTableCell Komorka_Koszt;

        public WydrukRWOdpady2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The RW window gives the RW's header as the set's first table and its lines as the next: the lines are
        /// the report's rows; the header fills the title, number, date, warehouse, issuer and receiver, the value
        /// in words is the lines' total; the driver's and comment's bands show only when filled.
        /// </summary>
        void WydrukRWOdpady2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(DataSource is System.Data.DataSet Zbior) || Zbior.Tables.Count < 2 || Zbior.Tables[0].Rows.Count == 0) return;
            System.Data.DataRow Naglowek = Zbior.Tables[0].Rows[0];
            string Pole(string Nazwa) => Naglowek.Table.Columns.Contains(Nazwa) ? System.Convert.ToString(Naglowek[Nazwa]) : "";
            TytulDokumentu.Text = string.IsNullOrEmpty(Pole("TytulSzablonu")) ? "RW - rozchód wewnętrzny" : Pole("TytulSzablonu");
            Numer.Text = Pole("Numer");
            DataWystawienia.Text = Pole("DataWystawienia");
            NazwaMagazynu.Text = Pole("MagazynAlias");
            Wystawil.Text = Pole("Wystawil");
            xrTableCell16.Text = Pole("Odebral");
            DataMember = Zbior.Tables[1].TableName;
            decimal Wartosc = 0;
            foreach (System.Data.DataRow Linia in Zbior.Tables[1].Rows)
                if (Linia.Table.Columns.Contains("WartoscNetto") && decimal.TryParse(System.Convert.ToString(Linia["WartoscNetto"]), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal w)) Wartosc += w;
            KwotaSlownie.Text = Allemex.Odpady.Liczby_Slownie.Slownie(Wartosc);
            Grupa_DaneKierowcy.Visible = !string.IsNullOrEmpty(DaneKierowcy.Text);
            GrupaKomentarz.Visible = !string.IsNullOrEmpty(Komentarz.Text);
        }

        /// <summary>A line's ordinal number on the printout.</summary>
        void Komorka_Lp_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Komorka_Lp.Text = (CurrentRowIndex + 1).ToString();
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; w przeciwnym wypadku fałsz.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Grupa_DaneKierowcy = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GrupaKomentarz = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.Numer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaMagazynu = new DevExpress.XtraReports.UI.XRLabel();
            this.TabelaPozycje = new DevExpress.XtraReports.UI.XRTable();
            this.NaglowekTabeli = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Komorka_Lp = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_KodOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_Towar = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_JM = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_Cena = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_Wartosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komorka_Koszt = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaPodsumowanie = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IloscRazem = new DevExpress.XtraReports.UI.XRTableCell();
            this.WartoscRazem = new DevExpress.XtraReports.UI.XRTableCell();
            this.KosztRazem = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.KwotaSlownie = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Wystawil = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.DaneKierowcy = new DevExpress.XtraReports.UI.XRRichText();
            this.Komentarz = new DevExpress.XtraReports.UI.XRRichText();
            // Header: company stamp, title and number; the date and warehouse under it.
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.TytulDokumentu, this.Numer });
            this.xrLabel1.Text = "Data wystawienia:";
            this.xrLabel31.Text = "Magazyn:";
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.DataWystawienia, this.xrLabel31, this.NazwaMagazynu });
            this.GroupHeader1.Level = 1;
            // The lines' table: its heading, then one row a line.
            this.xrTableCell1.Text = "Lp.";
            this.xrTableCell2.Text = "Kod odpadu";
            this.xrTableCell3.Text = "Towar";
            this.xrTableCell4.Text = "J.m.";
            this.xrTableCell5.Text = "Cena netto";
            this.xrTableCell6.Text = "Ilość";
            this.xrTableCell7.Text = "Wartość netto";
            this.xrTableCell20.Text = "Koszt magazynowy";
            this.NaglowekTabeli.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell20 });
            this.TabelaPozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.NaglowekTabeli });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TabelaPozycje });
            this.Komorka_KodOdpadu.Text = "[KodOdpadu]";
            this.Komorka_Towar.Text = "[NazwaTowaru]";
            this.Komorka_JM.Text = "[Jednostka]";
            this.Komorka_Cena.Text = "[CenaNetto]";
            this.Komorka_Ilosc.Text = "[IloscTowaru]";
            this.Komorka_Wartosc.Text = "[WartoscNetto]";
            this.Komorka_Koszt.Text = "[KosztMagazynowy]";
            this.Komorka_Lp.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Komorka_Lp_BeforePrint);
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Komorka_Lp, this.Komorka_KodOdpadu, this.Komorka_Towar, this.Komorka_JM, this.Komorka_Cena, this.Komorka_Ilosc, this.Komorka_Wartosc, this.Komorka_Koszt });
            this.Pozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.Pozycje });
            // Under the lines: their totals, the value in words, and the issuer's and receiver's signatures.
            this.xrTableCell15.Text = "Razem";
            this.IloscRazem.Text = "[IloscTowaru]";
            this.IloscRazem.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:n3}");
            this.WartoscRazem.Text = "[WartoscNetto]";
            this.WartoscRazem.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:n2}");
            this.KosztRazem.Text = "[KosztMagazynowy]";
            this.KosztRazem.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:n2}");
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell15, this.IloscRazem, this.WartoscRazem, this.KosztRazem });
            this.TabelaPodsumowanie.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrLabel9.Text = "Słownie:";
            this.xrTableCell17.Text = "Wystawił";
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Wystawil });
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell17 });
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3, this.xrTableRow4 });
            this.xrTableCell18.Text = "Odebrał";
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell16 });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18 });
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5, this.xrTableRow6 });
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.TabelaPodsumowanie, this.xrLabel9, this.KwotaSlownie, this.xrTable1, this.xrTable2 });
            this.xrLabel3.Text = "Dane kierowcy:";
            this.Grupa_DaneKierowcy.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel3, this.DaneKierowcy });
            this.Grupa_DaneKierowcy.Level = 1;
            this.GrupaKomentarz.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.Komentarz });
            this.GrupaKomentarz.Level = 2;
            this.xrLabel30.Text = "Strona:";
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel30, this.xrPageInfo1 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.Detail, this.GroupFooter1, this.Grupa_DaneKierowcy, this.GrupaKomentarz, this.PageFooter, this.BottomMargin });
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.WydrukRWOdpady2_BeforePrint);
        }

        #endregion
    }
}
