/*
 * Defines a printable DevExpress XtraReport that is laid out in bands and controls held as fields.
 * Besides the main Detail band, the margin bands and a page footer, it has five DetailReportBand
 * fields, five more DetailBand fields and five GroupHeaderBand fields. Private fields hold fixed
 * layout parts such as captions, rows and header cells. Public fields, which are tables, one group
 * header, labels, table cells and check boxes, are open to outside code, which can read them or
 * set their values before the report is shown or printed.
 */
namespace Allemex.Odpady
{
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    
    
    public class ZZDoKOS_Wydruk : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Detail, TopMargin and BottomMargin are the main report's own bands: Detail repeats once
        /// for each record of the report's data source, and the margin bands print at the top and
        /// bottom of every page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        /// <summary>
        /// DetailReport and the DetailReport1 to DetailReport4 fields are DevExpress detail-report
        /// bands, which print a nested section with its own detail band and group header. Detail1
        /// to Detail5 and the GroupHeader fields are the band types such sections use.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        
        /// <summary>
        /// Tabela_Oczyszczalnia_Decyzje is public so code outside the class can reach the table
        /// itself, for example to add XRTableRow objects at run time. xrTableRow59 and the five
        /// cells declared after it are private and can only be changed from inside this class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela_Oczyszczalnia_Decyzje;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        
        /// <summary>
        /// Rok and the Oczyszczalnia_* labels below are public XRLabel fields, so a caller can set
        /// their Text directly. The private xrLabelNN and xrTableCellNN fields between them are
        /// reachable only from inside the class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel Rok;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Nazwa;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Wojewodztwo;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Gmina;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Miejscowosc;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_NrDomu;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_NrLokalu;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        
        /// <summary>
        /// Oczyszczalnia_KodPocztowy, Oczyszczalnia_Ulica, Oczyszczalnia_Telefon and
        /// Oczyszczalnia_Faks are plain labels. Nothing in this class checks or formats their text,
        /// so the string a caller assigns is printed exactly as given.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_KodPocztowy;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Ulica;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Telefon;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_Faks;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        
        /// <summary>
        /// Oczyszczalnia_NIP and Oczyszczalnia_REGON are also plain text labels with no validation
        /// here, so a caller that needs a particular layout of digits must build that string
        /// itself.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_NIP;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        
        public DevExpress.XtraReports.UI.XRLabel Oczyszczalnia_REGON;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        
        /// <summary>
        /// Tabela_PosiadaczeOdpadow is the second public table. Only one private row, xrTableRow60
        /// with three cells, is declared after it, so any further rows a caller wants must be
        /// created and added at run time.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela_PosiadaczeOdpadow;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        
        /// <summary>
        /// RodzajObrobki is an XRTableCell rather than an XRLabel. In DevExpress a table cell
        /// derives from the label type, so its Text is set the same way as for the labels above.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell RodzajObrobki;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        
        /// <summary>
        /// The measurement fields come in _Min, _Max and _Srednia groups of three, one group per
        /// private row field. OdczynPH_Srednia is not declared here but further down, next to
        /// ZawartoscAzotu_Srednia, so it is easy to miss when searching only this block.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell OdczynPH_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell OdczynPH_Max;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        
        /// <summary>
        /// Each value in a group is its own cell: nothing in this class computes _Srednia from _Min
        /// and _Max, so a caller must fill all three. A cell left unset prints whatever the layout
        /// gives it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSM_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSM_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSM_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSubstancjiOrganicznych_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSubstancjiOrganicznych_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscSubstancjiOrganicznych_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        
        /// <summary>
        /// Unlike the other groups, the ZawartoscAzotuAmonowego_* and ZawartoscAzotu_* fields are
        /// XRLabel, not XRTableCell, and there are two such sets. ZawartoscAzotuAmonowego_Srednia
        /// is declared in this block, but ZawartoscAzotu_Srednia is declared further down the
        /// class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotuAmonowego_Min;
        
        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotu_Min;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        
        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotuAmonowego_Max;
        
        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotu_Max;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        
        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotuAmonowego_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscFosforu_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscFosforu_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscFosforu_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscWapnia_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscWapnia_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscWapnia_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscMagnezu_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscMagnezu_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell ZawartoscMagnezu_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
        
        /// <summary>
        /// Kadm, Miedz, Nikiel, Olow, Cynk, Rtec and Chrom each repeat the same pattern: one
        /// private row, one private caption cell, then public _Min, _Max and _Srednia cells that
        /// the caller fills separately.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Kadm_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Kadm_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Kadm_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell226;
        
        public DevExpress.XtraReports.UI.XRTableCell Miedz_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Miedz_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Miedz_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell230;
        
        public DevExpress.XtraReports.UI.XRTableCell Nikiel_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Nikiel_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Nikiel_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;
        
        public DevExpress.XtraReports.UI.XRTableCell Olow_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Olow_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Olow_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        
        public DevExpress.XtraReports.UI.XRTableCell Cynk_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Cynk_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Cynk_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        
        public DevExpress.XtraReports.UI.XRTableCell Rtec_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Rtec_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Rtec_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;
        
        public DevExpress.XtraReports.UI.XRTableCell Chrom_Min;
        
        public DevExpress.XtraReports.UI.XRTableCell Chrom_Max;
        
        public DevExpress.XtraReports.UI.XRTableCell Chrom_Srednia;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;
        
        /// <summary>
        /// LiczbaJajPasozytow is a single public cell with no _Min, _Max or _Srednia companions.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell LiczbaJajPasozytow;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;
        
        /// <summary>
        /// Wyizolowano_ChB and Niewyizolowano_ChB are independent XRCheckBox controls. Nothing here
        /// links them, so setting one leaves the other as it was, and a caller that wants only one
        /// of them ticked must set both.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox Wyizolowano_ChB;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;
        
        public DevExpress.XtraReports.UI.XRCheckBox Niewyizolowano_ChB;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell255;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell256;
        
        /// <summary>
        /// Plynna_ChB, Ziemista_ChB and Mazista_ChB are likewise three unlinked check boxes. Any
        /// rule about how many may be ticked at once has to be kept by the code that sets them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox Plynna_ChB;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell257;
        
        public DevExpress.XtraReports.UI.XRCheckBox Ziemista_ChB;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell258;
        
        public DevExpress.XtraReports.UI.XRCheckBox Mazista_ChB;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell259;

        /// <summary>
        /// MasaWytworzonychKOS and SuchaMasaWytworzonychKOS are single text cells. A number placed
        /// in them is printed as the string the caller writes, with no unit or rounding added here.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell MasaWytworzonychKOS;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell261;

        public DevExpress.XtraReports.UI.XRTableCell SuchaMasaWytworzonychKOS;

        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;

        private DevExpress.XtraReports.UI.DetailBand Detail4;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;

        private DevExpress.XtraReports.UI.XRTable xrTable5;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;

        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;

        private DevExpress.XtraReports.UI.DetailBand Detail5;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

        /// <summary>
        /// GroupHeader1 is the only public group header, so outside code can change its properties
        /// directly, for example its Visible flag. The other four group headers are private.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Tabela_MiejscaStosowania is the third public table. As with the other two, a caller can
        /// add rows to it at run time through its public reference.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela_MiejscaStosowania;

        public DevExpress.XtraReports.UI.XRTableCell OdczynPH_Srednia;

        public DevExpress.XtraReports.UI.XRLabel ZawartoscAzotu_Srednia;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;

        /// <summary>
        /// PageFooter, with its private label xrLabel11, prints at the bottom of every page of the
        /// report.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        private DevExpress.XtraReports.UI.XRLabel xrLabel11;

        /// <summary>
        /// Data and the Sporzadzajacy_* fields are public text cells. Data holds a string, not a
        /// date value, so any date format must be applied before it is assigned.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Data;

        public DevExpress.XtraReports.UI.XRTableCell Sporzadzajacy_Imie;

        public DevExpress.XtraReports.UI.XRTableCell Sporzadzajacy_Nazwisko;

        public DevExpress.XtraReports.UI.XRTableCell Sporzadzajacy_Telefon;

        public DevExpress.XtraReports.UI.XRTableCell Sporzadzajacy_Faks;

        public DevExpress.XtraReports.UI.XRTableCell Sporzadzajacy_Email;

        /// <summary>
        /// InitializeComponent is the constructor's only step. Values therefore have to be written
        /// into the public fields after the object is created and before the report document is
        /// built for preview or print.
        /// </summary>
        public ZZDoKOS_Wydruk()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
        }
        
        #region Designer generated code
        
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
