namespace Allemex.Wydruki {
    partial class KPO_Wydruk_Poziom {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tabela;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_1;
        public DevExpress.XtraReports.UI.XRTableCell TytulDokumentu;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        public DevExpress.XtraReports.UI.XRTableCell edtPrzekazujacy_Nazwa;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_3;
        public DevExpress.XtraReports.UI.XRTableCell edtPrzekazujacy_Adres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        public DevExpress.XtraReports.UI.XRTableCell edtPrzekazujacy_REGON;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        public DevExpress.XtraReports.UI.XRTableCell edtTransportujacy_REGON;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_7;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przekazanie;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Transport;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przejecie;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        public DevExpress.XtraReports.UI.XRTableCell edtDataPrzekazania;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.GroupHeaderBand Grupa_KodKreskowy;
        public DevExpress.XtraReports.UI.GroupFooterBand Grupa_Komentarz;
        private DevExpress.XtraReports.UI.FormattingRule rglKodKreskowy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.Parameters.Parameter Komentarz;
        private DevExpress.XtraReports.UI.XRTableCell Rok;
        public DevExpress.XtraReports.Parameters.Parameter RokKalendarzowy;
        public DevExpress.XtraReports.Parameters.Parameter Numer;
        private DevExpress.XtraReports.UI.XRTableCell txtNumer;
        public DevExpress.XtraReports.Parameters.Parameter KodKreskowy;
        public DevExpress.XtraReports.Parameters.Parameter KodKreskowy_Widoczny;
        public DevExpress.XtraReports.Parameters.Parameter Przekazujacy_Nazwa;
        public DevExpress.XtraReports.Parameters.Parameter Przekazujacy_Adres;
        public DevExpress.XtraReports.Parameters.Parameter Przekazujacy_REGON;
        public DevExpress.XtraReports.Parameters.Parameter MiejscePrzeznaczenia;
        private DevExpress.XtraReports.UI.XRTableCell edtMiejscePrzeznaczenia;
        private DevExpress.XtraReports.UI.XRTableCell edtKodOdpadu;
        private DevExpress.XtraReports.UI.XRTableCell edtRodzajOdpadu;
        public DevExpress.XtraReports.Parameters.Parameter KodOdpadu;
        public DevExpress.XtraReports.Parameters.Parameter RodzajOdpadu;
        public DevExpress.XtraReports.Parameters.Parameter DataPrzekazania;
        public DevExpress.XtraReports.Parameters.Parameter DataTransportu;
        private DevExpress.XtraReports.UI.XRTableCell edtDataTransportu;
        public DevExpress.XtraReports.Parameters.Parameter DataPrzyjecia;
        private DevExpress.XtraReports.UI.XRTableCell edtDataPrzyjecia;
        private DevExpress.XtraReports.UI.XRTableCell edtTransportujacy_Nazwa;
        private DevExpress.XtraReports.UI.XRTableCell edtTransportujacy_Adres;
        public DevExpress.XtraReports.Parameters.Parameter Transportujacy_Nazwa;
        public DevExpress.XtraReports.Parameters.Parameter Transportujacy_Adres;
        public DevExpress.XtraReports.Parameters.Parameter Transportujacy_REGON;
        public DevExpress.XtraReports.Parameters.Parameter Przekazujacy_Wystawil;
        private DevExpress.XtraReports.UI.XRTableCell WystawilPrzekazujacy;
        public DevExpress.XtraReports.Parameters.Parameter Przejmujacy_Wystawil;
        private DevExpress.XtraReports.UI.XRTableCell WystawilPrzejmujacy;
        private DevExpress.XtraReports.UI.XRTableCell edtPrzejmujacy_Nazwa;
        public DevExpress.XtraReports.Parameters.Parameter Przejmujacy_Nazwa;
        private DevExpress.XtraReports.UI.XRTableCell edtPrzejmujacy_Adres;
        public DevExpress.XtraReports.Parameters.Parameter Przejmujacy_Adres;
        public DevExpress.XtraReports.Parameters.Parameter Przejmujacy_REGON;
        private DevExpress.XtraReports.UI.XRTableCell edtPrzejmujacy_REGON;
        public DevExpress.XtraReports.Parameters.Parameter Proces;
        public DevExpress.XtraReports.UI.XRTableCell RodzajProcesu;
        private DevExpress.XtraReports.UI.XRCheckBox edtWniosek_Tak;
        private DevExpress.XtraReports.UI.XRCheckBox edtWniosek_Nie;
        public DevExpress.XtraReports.Parameters.Parameter Wniosek_Tak;
        public DevExpress.XtraReports.Parameters.Parameter Wniosek_Nie;
        private System.Windows.Forms.BindingSource Dokument;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
    }
}
