namespace Allemex.Wydruki {
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public partial class Wydruk_Oplaty_TabelaD : XtraReport {
        /// <summary>
        /// This is the Tabela D printout. It holds one block per category from LP1 to LP32, and
        /// each fuel row in a block carries Masa, Stawka and Masa_Oplata cells. It also holds the
        /// fee total, the address and place-of-use tables, the period cell and the municipality
        /// tables. The class is partial, so its private cells can be set from any part of it but
        /// not from outside. Outside code can reach only the public fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel12;
        private DetailBand Detail1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// Each category starts with a Wiersz_LP row of three cells, followed by a table with one
        /// row per fuel. The set of fuel rows differs between categories, so code that fills cells
        /// must not assume every LPn has every fuel. LP1–LP3, LP7–LP9, LP24–LP26 and LP32 have BS,
        /// LPG, ON and BD. LP4–LP6 and LP10–LP12 have those four plus both CNG rows.
        /// </summary>
        private XRTableRow Wiersz_LP1;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell18;
        /// <summary>
        /// The LP1 fuel table is xrTable130, while LP2's is xrTable2. LP17 uses xrTable59 even
        /// though LP15 and LP16 use xrTable60 and xrTable64. Table numbers carry no order, so find
        /// a category's table by the Wiersz_LP row declared just before it.
        /// </summary>
        private XRTable xrTable130;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        /// <summary>
        /// Each fuel row is a label cell followed by Masa, Stawka and Masa_Oplata, in that order.
        /// This class computes nothing from Masa and Stawka. Masa_Oplata shows only what is
        /// assigned to it.
        /// </summary>
        private XRTableCell LP1_BS_Masa;
        private XRTableCell LP1_BS_Stawka;
        private XRTableCell LP1_BS_Masa_Oplata;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell21;
        private XRTableCell LP1_LPG_Masa;
        private XRTableCell LP1_LPG_Stawka;
        private XRTableCell LP1_LPG_Masa_Oplata;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell25;
        /// <summary>
        /// ON and BD are the only fuels with a row in every category from LP1 to LP32. A loop over
        /// all categories can rely on these two cell sets and nothing else.
        /// </summary>
        private XRTableCell LP1_ON_Masa;
        private XRTableCell LP1_ON_Stawka;
        private XRTableCell LP1_ON_Masa_Oplata;
        private XRTableRow xrTableRow55;
        /// <summary>
        /// This is the only fuel-row label cell with its own name. Every other label cell keeps a
        /// numbered xrTableCell name, so it can be reached only through that field.
        /// </summary>
        private XRTableCell LP1_BD_Info;
        private XRTableCell LP1_BD_Masa;
        private XRTableCell LP1_BD_Stawka;
        private XRTableCell LP1_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP2;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell40;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableCell LP2_BS_Masa;
        private XRTableCell LP2_BS_Stawka;
        private XRTableCell LP2_BS_Masa_Oplata;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell23;
        private XRTableCell LP2_LPG_Masa;
        private XRTableCell LP2_LPG_Stawka;
        private XRTableCell LP2_LPG_Masa_Oplata;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell28;
        private XRTableCell LP2_ON_Masa;
        private XRTableCell LP2_ON_Stawka;
        private XRTableCell LP2_ON_Masa_Oplata;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell32;
        private XRTableCell LP2_BD_Masa;
        private XRTableCell LP2_BD_Stawka;
        private XRTableCell LP2_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP3;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell62;
        private XRTable xrTable3;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell19;
        private XRTableCell LP3_BS_Masa;
        private XRTableCell LP3_BS_Stawka;
        private XRTableCell LP3_BS_Masa_Oplata;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell24;
        private XRTableCell LP3_LPG_Masa;
        private XRTableCell LP3_LPG_Stawka;
        private XRTableCell LP3_LPG_Masa_Oplata;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        private XRTableCell LP3_ON_Masa;
        private XRTableCell LP3_ON_Stawka;
        private XRTableCell LP3_ON_Masa_Oplata;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell33;
        private XRTableCell LP3_BD_Masa;
        private XRTableCell LP3_BD_Stawka;
        private XRTableCell LP3_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP4;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTable xrTable4;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableCell LP4_BS_Masa;
        private XRTableCell LP4_BS_Stawka;
        private XRTableCell LP4_BS_Masa_Oplata;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell27;
        private XRTableCell LP4_LPG_Masa;
        private XRTableCell LP4_LPG_Stawka;
        private XRTableCell LP4_LPG_Masa_Oplata;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell34;
        /// <summary>
        /// CNG comes as two separate rows, Fabryczne and Przebudowane, each with its own Masa,
        /// Stawka and Masa_Oplata. A category may have both (LP4–LP6, LP10–LP12, LP17–LP19), only
        /// Przebudowane (LP15–LP16) or neither.
        /// </summary>
        private XRTableCell LP4_CNG_Fabryczne_Masa;
        private XRTableCell LP4_CNG_Fabryczne_Stawka;
        private XRTableCell LP4_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell39;
        private XRTableCell LP4_CNG_Przebudowane_Masa;
        private XRTableCell LP4_CNG_Przebudowane_Stawka;
        private XRTableCell LP4_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell43;
        private XRTableCell LP4_ON_Masa;
        private XRTableCell LP4_ON_Stawka;
        private XRTableCell LP4_ON_Masa_Oplata;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell46;
        private XRTableCell LP4_BD_Masa;
        private XRTableCell LP4_BD_Stawka;
        private XRTableCell LP4_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP5;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTable xrTable15;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell104;
        private XRTableCell LP5_BS_Masa;
        private XRTableCell LP5_BS_Stawka;
        private XRTableCell LP5_BS_Masa_Oplata;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell105;
        private XRTableCell LP5_LPG_Masa;
        private XRTableCell LP5_LPG_Stawka;
        private XRTableCell LP5_LPG_Masa_Oplata;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell106;
        private XRTableCell LP5_CNG_Fabryczne_Masa;
        private XRTableCell LP5_CNG_Fabryczne_Stawka;
        private XRTableCell LP5_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell107;
        private XRTableCell LP5_CNG_Przebudowane_Masa;
        private XRTableCell LP5_CNG_Przebudowane_Stawka;
        private XRTableCell LP5_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell108;
        private XRTableCell LP5_ON_Masa;
        private XRTableCell LP5_ON_Stawka;
        private XRTableCell LP5_ON_Masa_Oplata;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell109;
        private XRTableCell LP5_BD_Masa;
        private XRTableCell LP5_BD_Stawka;
        private XRTableCell LP5_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP6;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTable xrTable16;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell110;
        private XRTableCell LP6_BS_Masa;
        private XRTableCell LP6_BS_Stawka;
        private XRTableCell LP6_BS_Masa_Oplata;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell111;
        private XRTableCell LP6_LPG_Masa;
        private XRTableCell LP6_LPG_Stawka;
        private XRTableCell LP6_LPG_Masa_Oplata;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell112;
        private XRTableCell LP6_CNG_Fabryczne_Masa;
        private XRTableCell LP6_CNG_Fabryczne_Stawka;
        private XRTableCell LP6_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell113;
        private XRTableCell LP6_CNG_Przebudowane_Masa;
        private XRTableCell LP6_CNG_Przebudowane_Stawka;
        private XRTableCell LP6_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell114;
        private XRTableCell LP6_ON_Masa;
        private XRTableCell LP6_ON_Stawka;
        private XRTableCell LP6_ON_Masa_Oplata;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell115;
        private XRTableCell LP6_BD_Masa;
        private XRTableCell LP6_BD_Stawka;
        private XRTableCell LP6_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP7;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTable xrTable26;
        private XRTableRow xrTableRow133;
        private XRTableCell xrTableCell188;
        private XRTableCell LP7_BS_Masa;
        private XRTableCell LP7_BS_Stawka;
        private XRTableCell LP7_BS_Masa_Oplata;
        private XRTableRow xrTableRow134;
        private XRTableCell xrTableCell189;
        private XRTableCell LP7_LPG_Masa;
        private XRTableCell LP7_LPG_Stawka;
        private XRTableCell LP7_LPG_Masa_Oplata;
        private XRTableRow xrTableRow135;
        private XRTableCell xrTableCell190;
        private XRTableCell LP7_ON_Masa;
        private XRTableCell LP7_ON_Stawka;
        private XRTableCell LP7_ON_Masa_Oplata;
        private XRTableRow xrTableRow136;
        private XRTableCell xrTableCell191;
        private XRTableCell LP7_BD_Masa;
        private XRTableCell LP7_BD_Stawka;
        private XRTableCell LP7_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP8;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTable xrTable27;
        private XRTableRow xrTableRow137;
        private XRTableCell xrTableCell192;
        private XRTableCell LP8_BS_Masa;
        private XRTableCell LP8_BS_Stawka;
        private XRTableCell LP8_BS_Masa_Oplata;
        private XRTableRow xrTableRow138;
        private XRTableCell xrTableCell193;
        private XRTableCell LP8_LPG_Masa;
        private XRTableCell LP8_LPG_Stawka;
        private XRTableCell LP8_LPG_Masa_Oplata;
        private XRTableRow xrTableRow139;
        private XRTableCell xrTableCell194;
        private XRTableCell LP8_ON_Masa;
        private XRTableCell LP8_ON_Stawka;
        private XRTableCell LP8_ON_Masa_Oplata;
        private XRTableRow xrTableRow140;
        private XRTableCell xrTableCell195;
        private XRTableCell LP8_BD_Masa;
        private XRTableCell LP8_BD_Stawka;
        private XRTableCell LP8_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP9;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell184;
        private XRTable xrTable28;
        private XRTableRow xrTableRow141;
        private XRTableCell xrTableCell196;
        private XRTableCell LP9_BS_Masa;
        private XRTableCell LP9_BS_Stawka;
        private XRTableCell LP9_BS_Masa_Oplata;
        private XRTableRow xrTableRow142;
        private XRTableCell xrTableCell197;
        private XRTableCell LP9_LPG_Masa;
        private XRTableCell LP9_LPG_Stawka;
        private XRTableCell LP9_LPG_Masa_Oplata;
        private XRTableRow xrTableRow143;
        private XRTableCell xrTableCell198;
        private XRTableCell LP9_ON_Masa;
        private XRTableCell LP9_ON_Stawka;
        private XRTableCell LP9_ON_Masa_Oplata;
        private XRTableRow xrTableRow144;
        private XRTableCell xrTableCell199;
        private XRTableCell LP9_BD_Masa;
        private XRTableCell LP9_BD_Stawka;
        private XRTableCell LP9_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP10;
        private XRTableCell xrTableCell236;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTable xrTable38;
        private XRTableRow xrTableRow182;
        private XRTableCell xrTableCell242;
        private XRTableCell LP10_BS_Masa;
        private XRTableCell LP10_BS_Stawka;
        private XRTableCell LP10_BS_Masa_Oplata;
        private XRTableRow xrTableRow183;
        private XRTableCell xrTableCell243;
        private XRTableCell LP10_LPG_Masa;
        private XRTableCell LP10_LPG_Stawka;
        private XRTableCell LP10_LPG_Masa_Oplata;
        private XRTableRow xrTableRow184;
        private XRTableCell xrTableCell244;
        private XRTableCell LP10_CNG_Fabryczne_Masa;
        private XRTableCell LP10_CNG_Fabryczne_Stawka;
        private XRTableCell LP10_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow185;
        private XRTableCell xrTableCell245;
        private XRTableCell LP10_CNG_Przebudowane_Masa;
        private XRTableCell LP10_CNG_Przebudowane_Stawka;
        private XRTableCell LP10_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow186;
        private XRTableCell xrTableCell246;
        private XRTableCell LP10_ON_Masa;
        private XRTableCell LP10_ON_Stawka;
        private XRTableCell LP10_ON_Masa_Oplata;
        private XRTableRow xrTableRow187;
        private XRTableCell xrTableCell247;
        private XRTableCell LP10_BD_Masa;
        private XRTableCell LP10_BD_Stawka;
        private XRTableCell LP10_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP11;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTable xrTable39;
        private XRTableRow xrTableRow190;
        private XRTableCell xrTableCell260;
        private XRTableCell LP11_BS_Masa;
        private XRTableCell LP11_BS_Stawka;
        private XRTableCell LP11_BS_Masa_Oplata;
        private XRTableRow xrTableRow191;
        private XRTableCell xrTableCell261;
        private XRTableCell LP11_LPG_Masa;
        private XRTableCell LP11_LPG_Stawka;
        private XRTableCell LP11_LPG_Masa_Oplata;
        private XRTableRow xrTableRow192;
        private XRTableCell xrTableCell262;
        private XRTableCell LP11_CNG_Fabryczne_Masa;
        private XRTableCell LP11_CNG_Fabryczne_Stawka;
        private XRTableCell LP11_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow193;
        private XRTableCell xrTableCell263;
        private XRTableCell LP11_CNG_Przebudowane_Masa;
        private XRTableCell LP11_CNG_Przebudowane_Stawka;
        private XRTableCell LP11_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow194;
        private XRTableCell xrTableCell264;
        private XRTableCell LP11_ON_Masa;
        private XRTableCell LP11_ON_Stawka;
        private XRTableCell LP11_ON_Masa_Oplata;
        private XRTableRow xrTableRow195;
        private XRTableCell xrTableCell265;
        private XRTableCell LP11_BD_Masa;
        private XRTableCell LP11_BD_Stawka;
        private XRTableCell LP11_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP12;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTable xrTable40;
        private XRTableRow xrTableRow196;
        private XRTableCell xrTableCell266;
        private XRTableCell LP12_BS_Masa;
        private XRTableCell LP12_BS_Stawka;
        private XRTableCell LP12_BS_Masa_Oplata;
        private XRTableRow xrTableRow197;
        private XRTableCell xrTableCell267;
        private XRTableCell LP12_LPG_Masa;
        private XRTableCell LP12_LPG_Stawka;
        private XRTableCell LP12_LPG_Masa_Oplata;
        private XRTableRow xrTableRow198;
        private XRTableCell xrTableCell268;
        private XRTableCell LP12_CNG_Fabryczne_Masa;
        private XRTableCell LP12_CNG_Fabryczne_Stawka;
        private XRTableCell LP12_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow199;
        private XRTableCell xrTableCell269;
        private XRTableCell LP12_CNG_Przebudowane_Masa;
        private XRTableCell LP12_CNG_Przebudowane_Stawka;
        private XRTableCell LP12_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow200;
        private XRTableCell xrTableCell270;
        private XRTableCell LP12_ON_Masa;
        private XRTableCell LP12_ON_Stawka;
        private XRTableCell LP12_ON_Masa_Oplata;
        private XRTableRow xrTableRow201;
        private XRTableCell xrTableCell271;
        private XRTableCell LP12_BD_Masa;
        private XRTableCell LP12_BD_Stawka;
        private XRTableCell LP12_BD_Masa_Oplata;
        /// <summary>
        /// From LP13 to LP23 no category has an LPG row. LP13 has BS, ON and BD. LP14 and LP20–LP23
        /// have only ON and BD. LP15–LP16 have CNG_Przebudowane, ON and BD. LP17–LP19 have both CNG
        /// rows, ON and BD. BS and LPG come back only in LP24–LP26 and LP32.
        /// </summary>
        private XRTableRow Wiersz_LP13;
        private XRTableCell xrTableCell326;
        private XRTableCell xrTableCell327;
        private XRTableCell xrTableCell328;
        private XRTable xrTable50;
        private XRTableRow xrTableRow257;
        private XRTableCell xrTableCell332;
        private XRTableCell LP13_BS_Masa;
        private XRTableCell LP13_BS_Stawka;
        private XRTableCell LP13_BS_Masa_Oplata;
        private XRTableRow xrTableRow258;
        private XRTableCell xrTableCell333;
        private XRTableCell LP13_ON_Masa;
        private XRTableCell LP13_ON_Stawka;
        private XRTableCell LP13_ON_Masa_Oplata;
        private XRTableRow xrTableRow259;
        private XRTableCell xrTableCell334;
        private XRTableCell LP13_BD_Masa;
        private XRTableCell LP13_BD_Stawka;
        private XRTableCell LP13_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP14;
        private XRTableCell xrTableCell335;
        private XRTableCell xrTableCell336;
        private XRTableCell xrTableCell337;
        private XRTable xrTable51;
        private XRTableRow xrTableRow261;
        private XRTableCell xrTableCell350;
        private XRTableCell LP14_ON_Masa;
        private XRTableCell LP14_ON_Stawka;
        private XRTableCell LP14_ON_Masa_Oplata;
        private XRTableRow xrTableRow262;
        private XRTableCell xrTableCell351;
        private XRTableCell LP14_BD_Masa;
        private XRTableCell LP14_BD_Stawka;
        private XRTableCell LP14_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP15;
        private XRTableCell xrTableCell360;
        private XRTableCell xrTableCell361;
        private XRTableCell xrTableCell362;
        private XRTable xrTable60;
        private XRTableRow xrTableRow284;
        private XRTableCell xrTableCell369;
        private XRTableCell LP15_CNG_Przebudowane_Masa;
        private XRTableCell LP15_CNG_Przebudowane_Stawka;
        private XRTableCell LP15_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow285;
        private XRTableCell xrTableCell370;
        private XRTableCell LP15_ON_Masa;
        private XRTableCell LP15_ON_Stawka;
        private XRTableCell LP15_ON_Masa_Oplata;
        private XRTableRow xrTableRow286;
        private XRTableCell xrTableCell371;
        private XRTableCell LP15_BD_Masa;
        private XRTableCell LP15_BD_Stawka;
        private XRTableCell LP15_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP16;
        private XRTableCell xrTableCell381;
        private XRTableCell xrTableCell382;
        private XRTableCell xrTableCell383;
        private XRTable xrTable64;
        private XRTableRow xrTableRow297;
        private XRTableCell xrTableCell387;
        private XRTableCell LP16_CNG_Przebudowane_Masa;
        private XRTableCell LP16_CNG_Przebudowane_Stawka;
        private XRTableCell LP16_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow298;
        private XRTableCell xrTableCell388;
        private XRTableCell LP16_ON_Masa;
        private XRTableCell LP16_ON_Stawka;
        private XRTableCell LP16_ON_Masa_Oplata;
        private XRTableRow xrTableRow299;
        private XRTableCell xrTableCell389;
        private XRTableCell LP16_BD_Masa;
        private XRTableCell LP16_BD_Stawka;
        private XRTableCell LP16_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP17;
        private XRTableCell xrTableCell399;
        private XRTableCell xrTableCell400;
        private XRTableCell xrTableCell401;
        private XRTable xrTable59;
        /// <summary>
        /// The LP17 rows are declared CNG_Fabryczne, CNG_Przebudowane, ON, BD, while their numbers
        /// run 310, 283, 281, 282. A row number says nothing about its position.
        /// </summary>
        private XRTableRow xrTableRow310;
        private XRTableCell xrTableCell405;
        private XRTableCell LP17_CNG_Fabryczne_Masa;
        private XRTableCell LP17_CNG_Fabryczne_Stawka;
        private XRTableCell LP17_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow283;
        private XRTableCell xrTableCell368;
        private XRTableCell LP17_CNG_Przebudowane_Masa;
        private XRTableCell LP17_CNG_Przebudowane_Stawka;
        private XRTableCell LP17_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow281;
        private XRTableCell xrTableCell366;
        private XRTableCell LP17_ON_Masa;
        private XRTableCell LP17_ON_Stawka;
        private XRTableCell LP17_ON_Masa_Oplata;
        private XRTableRow xrTableRow282;
        private XRTableCell xrTableCell367;
        private XRTableCell LP17_BD_Masa;
        private XRTableCell LP17_BD_Stawka;
        private XRTableCell LP17_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP18;
        private XRTableCell xrTableCell418;
        private XRTableCell xrTableCell419;
        private XRTableCell xrTableCell420;
        private XRTable xrTable71;
        private XRTableRow xrTableRow324;
        private XRTableCell xrTableCell424;
        private XRTableCell LP18_CNG_Fabryczne_Masa;
        private XRTableCell LP18_CNG_Fabryczne_Stawka;
        private XRTableCell LP18_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow325;
        private XRTableCell xrTableCell425;
        private XRTableCell LP18_CNG_Przebudowane_Masa;
        private XRTableCell LP18_CNG_Przebudowane_Stawka;
        private XRTableCell LP18_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow326;
        private XRTableCell xrTableCell426;
        private XRTableCell LP18_ON_Masa;
        private XRTableCell LP18_ON_Stawka;
        private XRTableCell LP18_ON_Masa_Oplata;
        private XRTableRow xrTableRow327;
        private XRTableCell xrTableCell427;
        private XRTableCell LP18_BD_Masa;
        private XRTableCell LP18_BD_Stawka;
        private XRTableCell LP18_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP19;
        private XRTableCell xrTableCell428;
        private XRTableCell xrTableCell429;
        private XRTableCell xrTableCell430;
        private XRTable xrTable72;
        private XRTableRow xrTableRow329;
        private XRTableCell xrTableCell434;
        private XRTableCell LP19_CNG_Fabryczne_Masa;
        private XRTableCell LP19_CNG_Fabryczne_Stawka;
        private XRTableCell LP19_CNG_Fabryczne_Masa_Oplata;
        private XRTableRow xrTableRow330;
        private XRTableCell xrTableCell435;
        private XRTableCell LP19_CNG_Przebudowane_Masa;
        private XRTableCell LP19_CNG_Przebudowane_Stawka;
        private XRTableCell LP19_CNG_Przebudowane_Masa_Oplata;
        private XRTableRow xrTableRow331;
        private XRTableCell xrTableCell436;
        private XRTableCell LP19_ON_Masa;
        private XRTableCell LP19_ON_Stawka;
        private XRTableCell LP19_ON_Masa_Oplata;
        private XRTableRow xrTableRow332;
        private XRTableCell xrTableCell437;
        private XRTableCell LP19_BD_Masa;
        private XRTableCell LP19_BD_Stawka;
        private XRTableCell LP19_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP20;
        private XRTableCell xrTableCell438;
        private XRTableCell xrTableCell439;
        private XRTableCell xrTableCell440;
        private XRTable xrTable55;
        private XRTableRow xrTableRow272;
        private XRTableCell xrTableCell352;
        private XRTableCell LP20_ON_Masa;
        private XRTableCell LP20_ON_Stawka;
        private XRTableCell LP20_ON_Masa_Oplata;
        private XRTableRow xrTableRow273;
        private XRTableCell xrTableCell353;
        private XRTableCell LP20_BD_Masa;
        private XRTableCell LP20_BD_Stawka;
        private XRTableCell LP20_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP21;
        private XRTableCell xrTableCell474;
        private XRTableCell xrTableCell475;
        private XRTableCell xrTableCell476;
        private XRTable xrTable82;
        private XRTableRow xrTableRow365;
        private XRTableCell xrTableCell480;
        private XRTableCell LP21_ON_Masa;
        private XRTableCell LP21_ON_Stawka;
        private XRTableCell LP21_ON_Masa_Oplata;
        private XRTableRow xrTableRow366;
        private XRTableCell xrTableCell481;
        private XRTableCell LP21_BD_Masa;
        private XRTableCell LP21_BD_Stawka;
        private XRTableCell LP21_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP22;
        private XRTableCell xrTableCell488;
        private XRTableCell xrTableCell489;
        private XRTableCell xrTableCell490;
        private XRTable xrTable86;
        private XRTableRow xrTableRow374;
        private XRTableCell xrTableCell494;
        private XRTableCell LP22_ON_Masa;
        private XRTableCell LP22_ON_Stawka;
        private XRTableCell LP22_ON_Masa_Oplata;
        private XRTableRow xrTableRow375;
        private XRTableCell xrTableCell495;
        private XRTableCell LP22_BD_Masa;
        private XRTableCell LP22_BD_Stawka;
        private XRTableCell LP22_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP23;
        private XRTableCell xrTableCell502;
        private XRTableCell xrTableCell503;
        private XRTableCell xrTableCell504;
        private XRTable xrTable90;
        private XRTableRow xrTableRow383;
        private XRTableCell xrTableCell508;
        private XRTableCell LP23_ON_Masa;
        private XRTableCell LP23_ON_Stawka;
        private XRTableCell LP23_ON_Masa_Oplata;
        private XRTableRow xrTableRow384;
        private XRTableCell xrTableCell509;
        private XRTableCell LP23_BD_Masa;
        private XRTableCell LP23_BD_Stawka;
        private XRTableCell LP23_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP24;
        private XRTableCell xrTableCell516;
        private XRTableCell xrTableCell517;
        private XRTableCell xrTableCell518;
        private XRTable xrTable94;
        private XRTableRow xrTableRow392;
        private XRTableCell xrTableCell522;
        private XRTableCell LP24_BS_Masa;
        private XRTableCell LP24_BS_Stawka;
        private XRTableCell LP24_BS_Masa_Oplata;
        private XRTableRow xrTableRow393;
        private XRTableCell xrTableCell523;
        private XRTableCell LP24_LPG_Masa;
        private XRTableCell LP24_LPG_Stawka;
        private XRTableCell LP24_LPG_Masa_Oplata;
        private XRTableRow xrTableRow394;
        private XRTableCell xrTableCell524;
        private XRTableCell LP24_ON_Masa;
        private XRTableCell LP24_ON_Stawka;
        private XRTableCell LP24_ON_Masa_Oplata;
        private XRTableRow xrTableRow395;
        private XRTableCell xrTableCell525;
        private XRTableCell LP24_BD_Masa;
        private XRTableCell LP24_BD_Stawka;
        private XRTableCell LP24_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP25;
        private XRTableCell xrTableCell526;
        private XRTableCell xrTableCell527;
        private XRTableCell xrTableCell528;
        private XRTable xrTable95;
        private XRTableRow xrTableRow398;
        private XRTableCell xrTableCell538;
        private XRTableCell LP25_BS_Masa;
        private XRTableCell LP25_BS_Stawka;
        private XRTableCell LP25_BS_Masa_Oplata;
        private XRTableRow xrTableRow399;
        private XRTableCell xrTableCell539;
        private XRTableCell LP25_LPG_Masa;
        private XRTableCell LP25_LPG_Stawka;
        private XRTableCell LP25_LPG_Masa_Oplata;
        private XRTableRow xrTableRow400;
        private XRTableCell xrTableCell540;
        private XRTableCell LP25_ON_Masa;
        private XRTableCell LP25_ON_Stawka;
        private XRTableCell LP25_ON_Masa_Oplata;
        private XRTableRow xrTableRow401;
        private XRTableCell xrTableCell541;
        private XRTableCell LP25_BD_Masa;
        private XRTableCell LP25_BD_Stawka;
        private XRTableCell LP25_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP26;
        private XRTableCell xrTableCell532;
        private XRTableCell xrTableCell533;
        private XRTableCell xrTableCell534;
        private XRTable xrTable96;
        private XRTableRow xrTableRow402;
        private XRTableCell xrTableCell542;
        private XRTableCell LP26_BS_Masa;
        private XRTableCell LP26_BS_Stawka;
        private XRTableCell LP26_BS_Masa_Oplata;
        private XRTableRow xrTableRow403;
        private XRTableCell xrTableCell543;
        private XRTableCell LP26_LPG_Masa;
        private XRTableCell LP26_LPG_Stawka;
        private XRTableCell LP26_LPG_Masa_Oplata;
        private XRTableRow xrTableRow404;
        private XRTableCell xrTableCell544;
        private XRTableCell LP26_ON_Masa;
        private XRTableCell LP26_ON_Stawka;
        private XRTableCell LP26_ON_Masa_Oplata;
        private XRTableRow xrTableRow405;
        private XRTableCell xrTableCell545;
        private XRTableCell LP26_BD_Masa;
        private XRTableCell LP26_BD_Stawka;
        private XRTableCell LP26_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP27;
        private XRTableCell xrTableCell582;
        private XRTableCell xrTableCell583;
        private XRTableCell xrTableCell584;
        private XRTable xrTable106;
        private XRTableRow xrTableRow443;
        private XRTableCell xrTableCell588;
        private XRTableCell LP27_ON_Masa;
        private XRTableCell LP27_ON_Stawka;
        private XRTableCell LP27_ON_Masa_Oplata;
        private XRTableRow xrTableRow444;
        private XRTableCell xrTableCell589;
        private XRTableCell LP27_BD_Masa;
        private XRTableCell LP27_BD_Stawka;
        private XRTableCell LP27_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP28;
        private XRTableCell xrTableCell590;
        private XRTableCell xrTableCell591;
        private XRTableCell xrTableCell592;
        private XRTable xrTable107;
        private XRTableRow xrTableRow446;
        private XRTableCell xrTableCell596;
        private XRTableCell LP28_ON_Masa;
        private XRTableCell LP28_ON_Stawka;
        private XRTableCell LP28_ON_Masa_Oplata;
        private XRTableRow xrTableRow447;
        private XRTableCell xrTableCell597;
        private XRTableCell LP28_BD_Masa;
        private XRTableCell LP28_BD_Stawka;
        private XRTableCell LP28_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP29;
        private XRTableCell xrTableCell598;
        private XRTableCell xrTableCell599;
        private XRTableCell xrTableCell600;
        private XRTable xrTable108;
        private XRTableRow xrTableRow449;
        private XRTableCell xrTableCell604;
        private XRTableCell LP29_ON_Masa;
        private XRTableCell LP29_ON_Stawka;
        private XRTableCell LP29_ON_Masa_Oplata;
        private XRTableRow xrTableRow450;
        private XRTableCell xrTableCell605;
        private XRTableCell LP29_BD_Masa;
        private XRTableCell LP29_BD_Stawka;
        private XRTableCell LP29_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP30;
        private XRTableCell xrTableCell606;
        private XRTableCell xrTableCell607;
        private XRTableCell xrTableCell608;
        private XRTable xrTable109;
        private XRTableRow xrTableRow452;
        private XRTableCell xrTableCell612;
        private XRTableCell LP30_ON_Masa;
        private XRTableCell LP30_ON_Stawka;
        private XRTableCell LP30_ON_Masa_Oplata;
        private XRTableRow xrTableRow453;
        private XRTableCell xrTableCell613;
        private XRTableCell LP30_BD_Masa;
        private XRTableCell LP30_BD_Stawka;
        private XRTableCell LP30_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP31;
        private XRTableCell xrTableCell614;
        private XRTableCell xrTableCell615;
        private XRTableCell xrTableCell616;
        private XRTable xrTable110;
        private XRTableRow xrTableRow455;
        private XRTableCell xrTableCell620;
        private XRTableCell LP31_ON_Masa;
        private XRTableCell LP31_ON_Stawka;
        private XRTableCell LP31_ON_Masa_Oplata;
        private XRTableRow xrTableRow456;
        private XRTableCell xrTableCell621;
        private XRTableCell LP31_BD_Masa;
        private XRTableCell LP31_BD_Stawka;
        private XRTableCell LP31_BD_Masa_Oplata;
        private XRTableRow Wiersz_LP32;
        private XRTableCell xrTableCell622;
        private XRTableCell xrTableCell623;
        private XRTableCell xrTableCell624;
        private XRTable xrTable111;
        private XRTableRow xrTableRow458;
        private XRTableCell xrTableCell628;
        private XRTableCell LP32_BS_Masa;
        private XRTableCell LP32_BS_Stawka;
        private XRTableCell LP32_BS_Masa_Oplata;
        private XRTableRow xrTableRow459;
        private XRTableCell xrTableCell629;
        private XRTableCell LP32_LPG_Masa;
        private XRTableCell LP32_LPG_Stawka;
        private XRTableCell LP32_LPG_Masa_Oplata;
        private XRTableRow xrTableRow460;
        private XRTableCell xrTableCell630;
        private XRTableCell LP32_ON_Masa;
        private XRTableCell LP32_ON_Stawka;
        private XRTableCell LP32_ON_Masa_Oplata;
        private XRTableRow xrTableRow461;
        private XRTableCell xrTableCell631;
        private XRTableCell LP32_BD_Masa;
        private XRTableCell LP32_BD_Stawka;
        private XRTableCell LP32_BD_Masa_Oplata;
        private XRTableRow xrTableRow504;
        private XRTableCell xrTableCell675;
        /// <summary>
        /// This cell is public, unlike the per-fuel fee cells. Nothing in this class sums the
        /// Masa_Oplata cells into it. It holds only the value assigned to it, so it agrees with the
        /// per-fuel fees only if the same amounts are added before it is set.
        /// </summary>
        public XRTableCell OplataOgolem;
        private XRTable xrTable5;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell35;
        /// <summary>
        /// The address and place-of-use sections are exposed as whole tables, not single cells.
        /// Outside code reaches their rows and cells through the table itself.
        /// </summary>
        public XRTable Podmiot_Adresy;
        public XRTable Podmiot_MiejscaKorzystania;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell44;
        /// <summary>
        /// This period cell is public, like the other cells meant to be reachable from outside the
        /// class. Renaming it or narrowing its access breaks any such reference.
        /// </summary>
        public XRTableCell TabelaD_Okres;
        private XRLabel Pouczenie_S2;
        private XRLabel DataSprawozdania;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private DetailBand Detail2;
        /// <summary>
        /// Tabela_D and Tabela_C are public bands, so their data source and visibility can be
        /// changed from outside the class. Tabela_A is declared further down, next to its row and
        /// municipality tables.
        /// </summary>
        public DetailReportBand Tabela_D;
        public DetailReportBand Tabela_C;
        private DetailBand Detail3;
        /// <summary>
        /// This row table is public, so code outside the class can add to it or change it.
        /// </summary>
        public XRTable TabelaA_Wiersze;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell47;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// This table is public despite its numbered name. Renaming it changes the public member
        /// and breaks any outside reference to it.
        /// </summary>
        public XRTable xrTable6;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell49;
        public DetailReportBand Tabela_A;
        /// <summary>
        /// This table is also public under a numbered name, so the same renaming caution applies.
        /// </summary>
        public XRTable xrTable9;
        private XRTableRow xrTableRow28;
        /// <summary>
        /// The Lp, Gmina and Oplata cells are public one by one, so each column can be reached
        /// directly without going through xrTable9.
        /// </summary>
        public XRTableCell TabelaGminy_KomorkaLp;
        public XRTableCell TabelaGminy_KomorkaGmina;
        public XRTableCell TabelaGminy_KomorkaOplata;
        private DetailReportBand DetailReport;
        private DetailBand Detail4;
        private GroupHeaderBand GroupHeader2;
        /// <summary>
        /// This municipality table is public in the same way as TabelaA_Wiersze.
        /// </summary>
        public XRTable TabelaA_Gminy;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private GroupFooterBand GroupFooter2;
        public XRTable xrTable11;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell71;
        /// <summary>
        /// This total cell is public and, like OplataOgolem, holds only what is assigned to it. No
        /// sum over the TabelaGminy_KomorkaOplata values is taken in this class.
        /// </summary>
        public XRTableCell TabelaA_Gminy_WartoscRazem;
        private GroupFooterBand GroupFooter3;

        /// <summary>
        /// Every band, table and cell field stays null until InitializeComponent assigns it. No
        /// code may touch them before this call, so the call has to stay at the top of the
        /// constructor.
        /// </summary>
        public Wydruk_Oplaty_TabelaD() {
            InitializeComponent();
        }

        public void Projekt() {
            
        }
    }
}
