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
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; w przeciwnym wypadku fałsz.</param>
        protected override void Dispose(bool disposing)
        {
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
