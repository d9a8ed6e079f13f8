namespace Allemex.Wydruki {
    partial class Wydruk_Oplaty_Tabela_C {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        }

        #endregion
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP2_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP2_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP2_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP2_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP3_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP3_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP3_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP3_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP4_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP4_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP4_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP4_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP5_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP5_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP5_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP5_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP1_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP1_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP1_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP1_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP2_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP2_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP2_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP2_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP3_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP3_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP3_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Koks_LP3_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Drewno_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Drewno_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Drewno_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Drewno_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP1_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP1_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP1_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP1_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP2_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP2_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP2_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP2_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP3_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP3_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP3_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP3_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP4_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP4_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP4_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Olej_LP4_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP3_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP3_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP3_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP3_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell WysokoscOplatyOgolem;
        public DevExpress.XtraReports.UI.XRLabel Gmina;
        public DevExpress.XtraReports.UI.XRTable Tabela_Dane;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        public DevExpress.XtraReports.UI.XRTableCell TytulTabeli;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Do1_4MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Do1_4MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Do1_4MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Do1_4MW_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Od1_4Do5MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Od1_4Do5MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Od1_4Do5MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP1_Od1_4Do5MW_WysokoscOplaty;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Do1_4MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Do1_4MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Do1_4MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Do1_4MW_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Od1_4Do5MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Od1_4Do5MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Od1_4Do5MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Gaz_LP2_Od1_4Do5MW_WysokoscOplaty;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Do3MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Do3MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Do3MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Do3MW_WysokoscOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Od3Do5MW_LiczbaKotlow;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Od3Do5MW_ZuzyciePaliwa;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Od3Do5MW_JednostkowaStawkaOplaty;
        public DevExpress.XtraReports.UI.XRTableCell Wegiel_LP1_Od3Do5MW_WysokoscOplaty;
    }
}
