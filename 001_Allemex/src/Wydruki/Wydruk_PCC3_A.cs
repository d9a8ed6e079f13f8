/*
 * Defines a DevExpress XtraReport form made of four bands and many labels, tables, rows, cells and
 * check boxes, all held in fields. Outside code can reach only the public fields. A caller builds
 * the report, writes text into the public cells and labels, sets the public check boxes, and the
 * report engine then renders whatever those controls hold. Many values are spread over numbered
 * runs of cells, such as thirteen NIP_ cells or the four, two and two Data_ cells. Nothing in the
 * class splits a value across a run, so the caller writes each cell separately.
 */
using System.ComponentModel;

using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>
    /// Deriving from XtraReport supplies the band model and the rendering, printing and export
    /// calls. Besides its fields, the class adds only a constructor, a Dispose override and
    /// InitializeComponent.
    /// </summary>
    public class Wydruk_PCC3_A : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// This is a System.ComponentModel container, which is why that namespace is imported;
        /// nothing in this class adds to it or reads it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// These are standard XtraReport bands. The page header prints at the top of every page,
        /// the margin bands fill the page margins, and the detail band prints once per data record,
        /// or once when no data source is set.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRTable xrTable22;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell111;
        private XRLabel xrLabel123;
        private XRLabel xrLabel124;
        private XRTableCell xrTableCell116;
        private XRLabel xrLabel125;
        private XRLabel xrLabel126;
        private XRLabel xrLabel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// The thirteen public NIP_ cells form a numbered run. The caller sets each cell's Text on
        /// its own, and a cell left untouched prints whatever text it already holds.
        /// </summary>
        private XRTable TabelaNIP;
        private XRTableRow xrTableRow28;
        public XRTableCell NIP_1;
        public XRTableCell NIP_2;
        public XRTableCell NIP_3;
        public XRTableCell NIP_4;
        public XRTableCell NIP_5;
        public XRTableCell NIP_6;
        public XRTableCell NIP_7;
        public XRTableCell NIP_8;
        public XRTableCell NIP_9;
        public XRTableCell NIP_10;
        public XRTableCell NIP_11;
        public XRTableCell NIP_12;
        public XRTableCell NIP_13;
        /// <summary>
        /// There are thirteen private cells here, the same count as the NIP_ run, but declared out
        /// of numeric order. A cell's printed position comes from its place in its row's Cells
        /// collection, not from the number in its name.
        /// </summary>
        private XRTable xrTable14;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell53;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTable xrTable21;
        private XRTableRow xrTableRow39;
        /// <summary>
        /// Data_R, Data_M and Data_D are runs of four, two and two public cells. Like the NIP_
        /// cells, the caller must write each one individually.
        /// </summary>
        public XRTableCell Data_R1;
        public XRTableCell Data_R2;
        public XRTableCell Data_R3;
        public XRTableCell Data_R4;
        private XRTable xrTable20;
        private XRTableRow xrTableRow38;
        public XRTableCell Data_M1;
        public XRTableCell Data_M2;
        private XRTable xrTable19;
        private XRTableRow xrTableRow32;
        public XRTableCell Data_D1;
        public XRTableCell Data_D2;
        /// <summary>
        /// These tables and cells are private, so outside code cannot write them even where their
        /// cell counts match a public run declared nearby.
        /// </summary>
        private XRTable xrTable18;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell70;
        private XRTable xrTable17;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTable xrTable15;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable8;
        private XRTableRow xrTableRow8;
        /// <summary>
        /// These are the only two NUMER_ cells. A longer value has to be split by the caller,
        /// because nothing here does it.
        /// </summary>
        public XRTableCell NUMER_1;
        public XRTableCell NUMER_2;
        private XRTable xrTable11;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRLabel xrLabel45;
        private XRLabel xrLabel8;
        /// <summary>
        /// The two TypFirmy_ check boxes are independent controls. Nothing in this class clears one
        /// when the other is checked, so every combination the caller sets is printed as set.
        /// </summary>
        public XRCheckBox TypFirmy_OsobaPrawna;
        public XRCheckBox TypFirmy_OsobaFizyczna;
        private XRTable xrTable4;
        private XRTableRow xrTableRow10;
        /// <summary>
        /// This is a second run of thirteen public cells, separate from NIP_1 to NIP_13. Writing
        /// one run never changes the other, so each run must be filled on its own.
        /// </summary>
        public XRTableCell Podatnik_NIP_1;
        public XRTableCell Podatnik_NIP_2;
        public XRTableCell Podatnik_NIP_3;
        public XRTableCell Podatnik_NIP_4;
        public XRTableCell Podatnik_NIP_5;
        public XRTableCell Podatnik_NIP_6;
        public XRTableCell Podatnik_NIP_7;
        public XRTableCell Podatnik_NIP_8;
        public XRTableCell Podatnik_NIP_9;
        public XRTableCell Podatnik_NIP_10;
        public XRTableCell Podatnik_NIP_11;
        public XRTableCell Podatnik_NIP_12;
        public XRTableCell Podatnik_NIP_13;
        /// <summary>
        /// These thirteen private cells match the Podatnik_NIP_ count, but they cannot be written
        /// from outside the class.
        /// </summary>
        private XRTable xrTable6;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell43;
        private XRLabel xrLabel43;
        /// <summary>
        /// Each public value label here follows a private label. Only the public one can be set
        /// through the report instance, and nothing in this class changes the private neighbour's
        /// text.
        /// </summary>
        public XRLabel PelnaNazwa;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRLabel xrLabel44;
        public XRLabel SkroconaNazwa;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell59;
        private XRLabel xrLabel11;
        /// <summary>
        /// The three RodzajPodmiotu_ check boxes are declared as _0, then _2, then _1. Declaration
        /// order has no effect on where they print, and nothing links their checked states.
        /// </summary>
        public XRCheckBox RodzajPodmiotu_0;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRLabel xrLabel14;
        /// <summary>
        /// Podatnik_NazwaPelna and Podatnik_NazwaSkrocona are separate labels from PelnaNazwa and
        /// SkroconaNazwa, so setting one pair leaves the other pair unchanged.
        /// </summary>
        public XRLabel Podatnik_NazwaPelna;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRLabel xrLabel16;
        public XRLabel Podatnik_NazwaSkrocona;
        public XRCheckBox RodzajPodmiotu_2;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell76;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell80;
        private XRLabel xrLabel48;
        /// <summary>
        /// Unlike the address labels around it, Kraj is private, so callers cannot set it through
        /// the report instance.
        /// </summary>
        private XRLabel Kraj;
        private XRLabel xrLabel49;
        /// <summary>
        /// Wojewodztwo, Powiat, Gmina, Ulica, NumerDomu, NumerLokalu, Miejscowosc, KodPocztowy and
        /// Poczta are single public labels rather than cell runs, so the caller assigns each whole
        /// string at once. How overlong text is cut or wrapped depends on the label's own settings,
        /// not on this class.
        /// </summary>
        public XRLabel Wojewodztwo;
        private XRLabel xrLabel50;
        public XRLabel Powiat;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRLabel xrLabel51;
        public XRLabel Gmina;
        private XRLabel xrLabel52;
        public XRLabel Ulica;
        private XRTableCell xrTableCell86;
        private XRLabel xrLabel53;
        public XRLabel NumerDomu;
        private XRLabel xrLabel54;
        public XRLabel NumerLokalu;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell91;
        private XRLabel xrLabel55;
        public XRLabel Miejscowosc;
        private XRLabel xrLabel56;
        public XRLabel KodPocztowy;
        private XRLabel xrLabel57;
        public XRLabel Poczta;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell92;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell90;
        public XRCheckBox RodzajPodmiotu_1;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell95;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell96;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRLabel xrLabel20;
        /// <summary>
        /// This public pair of labels takes its two strings independently, and either one can be
        /// left as it is.
        /// </summary>
        public XRLabel Fizyczna_1_Imie;
        private XRLabel xrLabel21;
        public XRLabel Fizyczna_1_Nazwisko;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRLabel xrLabel25;
        private XRLabel xrLabel22;
        private XRTable xrTable16;
        private XRTableRow xrTableRow46;
        /// <summary>
        /// Data_O1_D, Data_O1_R and Data_O1_M are another set of public runs with two, four and two
        /// cells, the same shape as Data_D, Data_R and Data_M. They are separate controls, so
        /// writing one set never fills the other.
        /// </summary>
        public XRTableCell Data_O1_D1;
        public XRTableCell Data_O1_D2;
        private XRTable xrTable9;
        private XRTableRow xrTableRow41;
        public XRTableCell Data_O1_R1;
        public XRTableCell Data_O1_R2;
        public XRTableCell Data_O1_R3;
        public XRTableCell Data_O1_R4;
        private XRTable xrTable10;
        private XRTableRow xrTableRow42;
        public XRTableCell Data_O1_M1;
        public XRTableCell Data_O1_M2;
        private XRTable xrTable12;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell117;
        private XRTable xrTable13;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTable xrTable7;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRLabel xrLabel23;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        private XRLabel xrLabel24;
        /// <summary>
        /// This public pair is separate from Fizyczna_1_Imie and Fizyczna_1_Nazwisko, so each pair
        /// must be written on its own.
        /// </summary>
        public XRLabel Reprezentant_2_Imie;
        private XRTableCell xrTableCell124;
        private XRLabel xrLabel28;
        public XRLabel Reprezentant_2_Nazwisko;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell137;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell136;
        private XRLabel xrLabel26;
        private XRTable xrTable23;
        private XRTableRow xrTableRow54;
        /// <summary>
        /// R2_D, R2_M and R2_R are a third set of runs with two, two and four public cells,
        /// independent of the Data_ and Data_O1_ sets.
        /// </summary>
        public XRTableCell R2_D1;
        public XRTableCell R2_D2;
        private XRTable xrTable24;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTable xrTable25;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTable xrTable26;
        private XRTableRow xrTableRow51;
        public XRTableCell R2_M1;
        public XRTableCell R2_M2;
        private XRTable xrTable27;
        private XRTableRow xrTableRow50;
        public XRTableCell R2_R1;
        public XRTableCell R2_R2;
        public XRTableCell R2_R3;
        public XRTableCell R2_R4;
        private XRLabel xrLabel29;
        private XRTable xrTable28;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRLabel xrLabel27;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell141;
        private XRLabel xrLabel30;
        /// <summary>
        /// Despite their designer-style names, xrLabel31 and xrLabel33 are public, so outside code
        /// can set them like the named labels.
        /// </summary>
        public XRLabel xrLabel31;
        private XRTableCell xrTableCell140;
        private XRLabel xrLabel32;
        public XRLabel xrLabel33;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRLabel xrLabel34;
        private XRTable xrTable29;
        private XRTableRow xrTableRow59;
        /// <summary>
        /// xrTableCell145 and xrTableCell146 are public. Together with the public cells 151 to 156
        /// they give runs of two, two and four cells, filled by the caller one cell at a time.
        /// </summary>
        public XRTableCell xrTableCell145;
        public XRTableCell xrTableCell146;
        private XRTable xrTable34;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRLabel xrLabel35;
        private XRTable xrTable30;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTable xrTable33;
        private XRTableRow xrTableRow63;
        public XRTableCell xrTableCell153;
        public XRTableCell xrTableCell154;
        public XRTableCell xrTableCell155;
        public XRTableCell xrTableCell156;
        private XRTable xrTable32;
        private XRTableRow xrTableRow62;
        public XRTableCell xrTableCell151;
        public XRTableCell xrTableCell152;
        private XRTable xrTable31;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell144;
        private XRLabel xrLabel36;
        /// <summary>
        /// These two check boxes are separate from the TypFirmy_ pair, and nothing links their
        /// checked states to it or to each other.
        /// </summary>
        public XRCheckBox Podatnik_OsobaFizyczna;
        public XRCheckBox Podatnik_OsobaPrawna;

        /// <summary>
        /// The constructor takes no arguments, so values can reach the report only by writing its
        /// public fields after construction.
        /// </summary>
        public Wydruk_PCC3_A()
{
    InitializeComponent();
}

/// <summary>
/// This is the dispose-pattern hook: Component.Dispose() calls it with disposing set to true, and a
/// finalizer would call it with false.
/// </summary>
protected override void Dispose(bool disposing)
{
}

private void InitializeComponent()
{
}
    }
}
