/*
 * Declares a DevExpress XtraReport subclass whose layout is held in fields: bands, labels, tables,
 * table rows and table cells. Most controls are private. A set of cells and labels is public so
 * other code can reach them directly on an instance, for example to set their text before
 * printing. These public fields use the prefixes Data_, R1_, R2_, Fizyczna_1_ and
 * Reprezentant_1_/Reprezentant_2_. The class adds no methods or logic of its own, and no shared
 * state beyond these control references.
 */
using DevExpress.XtraPrinting;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>
    /// Inherits all of its behaviour from XtraReport: band processing, page generation, preview and
    /// export. This class only adds typed references to the controls that make up the layout.
    /// </summary>
    public class WydrukPCC3_3 : XtraReport
    {
        /// <summary>
        /// Nothing in this class assigns or reads this container, so it stays null unless code
        /// outside the constructor below sets it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// In XtraReport, the detail band is printed once for each record of the report's data
        /// source, or once when there is no data source.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The page header band is repeated at the top of every generated page. The page footer
        /// band below it is repeated at the bottom of every page.
        /// </summary>
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// XtraReports nests its tables as XRTable, then XRTableRow, then XRTableCell, and labels
        /// can be placed inside cells. The declaration order here does not prove which row or cell
        /// a control belongs to, so check the layout before relying on containment.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRTable xrTable13;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell42;
        private XRLabel xrLabel49;
        private XRTableCell xrTableCell43;
        private XRLabel xrLabel50;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell44;
        private XRLabel xrLabel51;
        private XRTableCell xrTableCell45;
        private XRLabel xrLabel52;
        private XRTableCell xrTableCell50;
        private XRLabel xrLabel53;
        private XRTableCell xrTableCell46;
        private XRLabel xrLabel54;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell47;
        private XRLabel xrLabel55;
        private XRTableCell xrTableCell48;
        private XRLabel xrLabel56;
        private XRTableCell xrTableCell49;
        private XRLabel xrLabel57;
        private XRTableCell xrTableCell1;
        private XRTable xrTable9;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell22;
        private XRLabel xrLabel5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell41;
        private XRLabel xrLabel48;
        private XRTableCell xrTableCell7;
        private XRLabel xrLabel6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell9;
        private XRLabel xrLabel8;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel9;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell16;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell11;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTable xrTable5;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell14;
        private XRLabel xrLabel11;
        private XRTableCell xrTableCell15;
        private XRLabel xrLabel12;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel13;
        private XRTableCell xrTableCell18;
        private XRLabel xrLabel14;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRLabel xrLabel17;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRLabel xrLabel26;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel38;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        private XRLabel xrLabel63;
        private XRLabel xrLabel64;
        private XRTable xrTable22;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell111;
        private XRLabel xrLabel123;
        private XRLabel xrLabel124;
        private XRTableCell xrTableCell116;
        private XRLabel xrLabel125;
        private XRLabel xrLabel126;
        private XRLabel xrLabel67;
        private XRLabel xrLabel68;
        private XRLabel xrLabel69;
        private XRTable xrTable15;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTable xrTable18;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell70;
        private XRTable xrTable21;
        private XRTableRow xrTableRow39;
        /// <summary>
        /// The four Data_R cells are public so callers can set their content directly. They are
        /// declared next to xrTableRow39, but that order alone does not tie them to that row.
        /// </summary>
        public XRTableCell Data_R1;
        public XRTableCell Data_R2;
        public XRTableCell Data_R3;
        public XRTableCell Data_R4;
        private XRTable xrTable20;
        private XRTableRow xrTableRow38;
        /// <summary>
        /// Data_M1 is public like the other Data_ cells. Its pair, Data_M2, is declared much
        /// further down, so searching only this block misses it.
        /// </summary>
        public XRTableCell Data_M1;
        private XRTable xrTable17;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTable xrTable7;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTable xrTable19;
        private XRTableRow xrTableRow32;
        /// <summary>
        /// Data_D1 and Data_D2 complete the Data_ group with the D pair. The full group is D1–D2,
        /// M1–M2 and R1–R4, eight cells in all.
        /// </summary>
        public XRTableCell Data_D1;
        public XRTableCell Data_D2;
        private XRTable xrTable16;
        private XRTableRow xrTableRow28;
        private XRTable xrTable8;
        private XRTableRow xrTableRow20;
        /// <summary>
        /// The R1_ group is split across the field list. R1_D1 and R1_D2 are here, R1_M1 follows
        /// shortly, and R1_M2 plus R1_R1 to R1_R4 come later. It uses the same D/M/R pattern as the
        /// Data_ group.
        /// </summary>
        public XRTableCell R1_D1;
        public XRTableCell R1_D2;
        private XRTable xrTable12;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTable xrTable11;
        private XRTableRow xrTableRow22;
        public XRTableCell R1_M1;
        private XRTable xrTable14;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTable xrTable10;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTable xrTable28;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTable xrTable27;
        private XRTableRow xrTableRow37;
        private XRTable xrTable26;
        private XRTableRow xrTableRow36;
        /// <summary>
        /// R2_M1 is the only R2_ cell in this block. R2_D1, R2_D2, R2_R1 to R2_R4 and R2_M2 are
        /// declared further down, again following the same D/M/R pattern.
        /// </summary>
        public XRTableCell R2_M1;
        private XRTable xrTable25;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTable xrTable24;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTable xrTable23;
        private XRTableRow xrTableRow33;
        private XRLabel xrLabel27;
        private XRLabel xrLabel45;
        private XRLabel xrLabel25;
        private XRLabel xrLabel46;
        private XRLabel xrLabel105;
        /// <summary>
        /// These public labels come in name pairs, each with an _Imie and a _Nazwisko part.
        /// Reprezentant_2_Nazwisko is declared apart from its partner, after the R2_ cells.
        /// </summary>
        public XRLabel Fizyczna_1_Imie;
        public XRLabel Fizyczna_1_Nazwisko;
        public XRLabel Reprezentant_1_Imie;
        public XRLabel Reprezentant_1_Nazwisko;
        public XRLabel Reprezentant_2_Imie;
        /// <summary>
        /// The remaining R1_ cells continue here. Like every public field in this class, they are
        /// plain fields rather than properties, so callers read and replace them without any
        /// checks.
        /// </summary>
        public XRTableCell R1_M2;
        public XRTableCell R1_R1;
        public XRTableCell R1_R2;
        public XRTableCell R1_R3;
        public XRTableCell R1_R4;
        public XRTableCell R2_D1;
        public XRTableCell R2_D2;
        public XRTableCell R2_R1;
        public XRTableCell R2_R2;
        public XRTableCell R2_R3;
        public XRTableCell R2_R4;
        public XRTableCell R2_M2;
        public XRLabel Reprezentant_2_Nazwisko;
        public XRTableCell Data_M2;
        /// <summary>
        /// Top and bottom margin bands take up the page margins that XtraReport reserves on each
        /// page. They sit outside the page header and footer bands declared above.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// The constructor only runs the XtraReport base constructor. None of the fields above are
        /// assigned here, so each one holds null after construction until something sets it.
        /// </summary>
        public WydrukPCC3_3()
        {
        }
    }
}
