using System.ComponentModel;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;
using Allemex;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Data.OleDb;

namespace Allemex.Wydruki {
    public partial class WydrukRSO_2011_S1 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every control field below is null until something assigns it, so no member may be read
        /// before InitializeComponent has run in the constructor. This field holds any non-visual
        /// components and can stay null if there are none.
        /// </summary>
        private IContainer components;
        private DetailBand Dzial_A_1;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell62;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private GroupHeaderBand GroupHeader1;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTable xrTable2;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell70;
        private XRTable xrTable3;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell94;
        private GroupHeaderBand GroupHeader2;
        private DetailBand Detail2;
        private XRTable xrTable6;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell96;
        private XRTable xrTable7;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell105;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell107;
        private DetailBand Detail3;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell142;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTable xrTable10;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell137;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private DetailBand Detail4;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell165;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable12;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell158;
        private XRTable xrTable13;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell160;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell157;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell194;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell224;
        private XRTableCell xrTableCell225;
        private XRTableCell xrTableCell226;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableCell xrTableCell229;
        private XRTableCell xrTableCell230;
        private XRTable xrTable19;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private XRTable xrTable20;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell217;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTable xrTable21;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell221;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        private DetailBand Detail7;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell253;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableCell xrTableCell257;
        private XRTableCell xrTableCell258;
        private GroupHeaderBand GroupHeader8;
        private XRTable xrTable23;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell246;
        private XRTable xrTable24;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell250;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableCell xrTableCell247;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell282;
        private XRTableCell xrTableCell283;
        private XRTableCell xrTableCell284;
        private XRTableCell xrTableCell285;
        private XRTableCell xrTableCell286;
        private XRTableCell xrTableCell300;
        private XRTableCell xrTableCell287;
        private XRTable xrTable26;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell274;
        private XRTableCell xrTableCell271;
        private XRTableCell xrTableCell275;
        private XRTableCell xrTableCell272;
        private XRTable xrTable28;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell279;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell280;
        private XRTableCell xrTableCell281;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell304;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell305;
        private XRTableCell xrTableCell312;
        private XRTableCell xrTableCell307;
        private XRTableCell xrTableCell313;
        private XRTableCell xrTableCell311;
        private XRTableCell xrTableCell306;
        private XRTableCell xrTableCell314;
        private XRTableCell xrTableCell310;
        private XRTableCell xrTableCell308;
        private XRTableCell xrTableCell309;
        private XRTableCell xrTableCell303;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell315;
        private XRTableCell xrTableCell361;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell273;
        private XRTable xrTable27;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell276;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell278;
        private XRTableCell xrTableCell16;
        private GroupHeaderBand GroupHeader10;
        private XRLabel xrLabel20;
        private XRTableRow xrTableRow7;
        /// <summary>
        /// The public cells are where outside code writes the form's values. Renaming them, or
        /// making them private, breaks every caller that fills the report. Their contents are plain
        /// cell text, so numbers and dates must be formatted as strings before they are assigned.
        /// </summary>
        public XRTableCell Siedziba_Wojewodztwo;
        public XRTableCell Siedziba_Miasto;
        public XRTableCell Siedziba_Telefon;
        public XRTableCell Siedziba_Fax;
        private XRTableRow xrTableRow8;
        /// <summary>
        /// The postal code, street, house number and unit number of the registered office each sit
        /// in their own cell. Callers must split the address into these parts rather than writing
        /// it as one string.
        /// </summary>
        public XRTableCell Siedziba_KodPocztowy;
        public XRTableCell Siedziba_Ulica;
        public XRTableCell Siedziba_NumerDomu;
        public XRTableCell Siedziba_NumerLokalu;
        private XRTableRow Wiersz_8;
        /// <summary>
        /// NIP and REGON go into separate cells and are shown as whatever text is assigned. Nothing
        /// here checks their length or format.
        /// </summary>
        public XRTableCell Siedziba_NIP;
        public XRTableCell Siedziba_REGON;
        private XRTableRow xrTableRow9;
        public XRTableCell Siedziba_NumerPKD;
        private XRTableRow xrTableRow10;
        /// <summary>
        /// The preparer's first name and surname are separate public cells. The surname field is
        /// named OsobaSporzadzaja_Nazwisko, and callers must use that exact name.
        /// </summary>
        public XRTableCell OsobaSporzadzajaca_Imie;
        public XRTableCell OsobaSporzadzaja_Nazwisko;
        private XRTableRow xrTableRow11;
        /// <summary>
        /// The preparer's phone, fax and e-mail each have their own cell. Any of them left unset
        /// keeps the text it was given at design time.
        /// </summary>
        public XRTableCell OsobaSporzadzajaca_Telefon;
        public XRTableCell OsobaSporzadzajaca_Faks;
        public XRTableCell OsobaSporzadzajaca_Email;
        private GroupHeaderBand GroupHeader11;
        private XRLabel xrLabel22;
        /// <summary>
        /// This band and the other public DetailReportBand fields are exposed so callers can reach
        /// a section as a whole, for example to hide it or give it rows. The form's printed
        /// sections follow from these bands, not from the cells.
        /// </summary>
        public DetailReportBand Dzial_A_2;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        /// <summary>
        /// The reporting date is shown as text. Callers decide its format.
        /// </summary>
        public XRTableCell DataSprawozdania;
        /// <summary>
        /// Each numbered section is exposed both as its band and as its table. Outside code can
        /// then change the section's visibility and the table's rows or cells independently.
        /// </summary>
        public DetailReportBand Dzial_2;
        public XRTable Dzial_2_Tabela;
        private GroupHeaderBand GroupHeader12;
        private XRLabel xrLabel23;
        public DetailReportBand Dzial_3;
        public XRTable Dzial_3_Tabela;
        private GroupHeaderBand GroupHeader13;
        private XRLabel xrLabel16;
        public DetailReportBand Dzial_4;
        public XRTable Dzial_4_Tabela;
        private XRLabel xrLabel25;
        private DetailBand Detail10;
        private GroupHeaderBand GroupHeader14;
        private GroupHeaderBand GroupHeader15;
        private XRLabel xrLabel26;
        /// <summary>
        /// Section 5 is split into parts A, B and C, each with its own band and table. Dzial_5 is a
        /// separate band from the three parts, so each of the four can be reached on its own.
        /// </summary>
        public DetailReportBand Dzial_5_A;
        public DetailReportBand Dzial_5;
        public XRTable Dzial_5_TabelaA;
        private XRLabel xrLabel27;
        public DetailReportBand Dzial_5_B;
        private DetailBand Detail11;
        private GroupHeaderBand GroupHeader18;
        private GroupHeaderBand GroupHeader19;
        public DetailReportBand Dzial_5_C;
        private DetailBand Detail9;
        private GroupHeaderBand GroupHeader16;
        private GroupHeaderBand GroupHeader17;
        private XRLabel xrLabel28;
        private XRTable xrTable4;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell23;
        private XRTable xrTable8;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTable xrTable11;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        public XRTable Dzial_5_TabelaC;
        public XRTable Dzial_5_TabelaB;
        private DetailBand Detail5;
        private GroupHeaderBand GroupHeader6;
        private GroupHeaderBand GroupHeader7;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        /// <summary>
        /// Section 6 follows the same pattern as section 5, with parts A and B plus the Dzial_6
        /// band itself.
        /// </summary>
        public DetailReportBand Dzial_6_A;
        public DetailReportBand Dzial_6;
        private DetailBand Detail6;
        public XRTable Dzial_6_TabelaA;
        private GroupHeaderBand GroupHeader20;
        private GroupHeaderBand GroupHeader21;
        private XRLabel xrLabel29;
        public DetailReportBand Dzial_6_B;
        public XRTable Dzial_6_TabelaB;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel32;
        private GroupHeaderBand GroupHeader9;
        /// <summary>
        /// Detail_A2 is the one detail band made public. Callers can therefore reach it directly,
        /// not only through Dzial_A_2.
        /// </summary>
        public DetailBand Detail_A2;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private FormattingRule formattingRule1;
        private XRTableCell xrTableCell31;
        /// <summary>
        /// The reporting year is a separate public cell from the reporting date. Both must be set
        /// for the header to show both.
        /// </summary>
        public XRTableCell Rok;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell32;
        /// <summary>
        /// The holder's name and registration number are public cells next to the office details.
        /// They are set the same way, as text.
        /// </summary>
        public XRTableCell NazwaPosiadacza;
        public XRTableCell NumerRejestrowy;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell54;
        /// <summary>
        /// xrTableCell57 is public while the cells around it are private, so outside code can refer
        /// to it by this name. Renaming it breaks those references.
        /// </summary>
        public XRTableCell xrTableCell57;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell60;
        /// <summary>
        /// The WybranoDzialy_ cells record which sections were chosen. Each holds only the text a
        /// caller writes; nothing here links it to whether the matching band is shown or hidden.
        /// Parts 5_A, 5_B, 5_C, 6_A and 6_B each have their own marker cell.
        /// </summary>
        public XRTableCell WybranoDzialy_2;
        public XRTableCell WybranoDzialy_3;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell84;
        public XRTableCell WybranoDzialy_4;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell85;
        public XRTableCell WybranoDzialy_5_A;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell90;
        public XRTableCell WybranoDzialy_6_A;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell116;
        public XRTableCell WybranoDzialy_7;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell129;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell187;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell240;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        public XRTableCell WybranoDzialy_5_B;
        private XRTableCell xrTableCell184;
        public XRTableCell WybranoDzialy_6_B;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell209;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell235;
        private XRTableCell xrTableCell236;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRTableCell xrTableCell244;
        private XRTableCell xrTableCell260;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell264;
        private XRTableCell xrTableCell265;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell269;
        private XRTableCell xrTableCell147;
        public XRTableCell WybranoDzialy_5_C;
        /// <summary>
        /// The attachment count is shown as whatever text is assigned. It is not computed from the
        /// sections or the bands.
        /// </summary>
        public XRTableCell LiczbaZalacznikow;

        /// <summary>
        /// The form takes no data through its constructor. All values are written into the public
        /// cells and bands after the object is created.
        /// </summary>
        public WydrukRSO_2011_S1() {
            // This call must stay first. Until it runs, the fields above are null and any access
            // to them throws a NullReferenceException.
            InitializeComponent();
        }
    }
}
