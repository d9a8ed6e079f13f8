/*
 * Declares a DevExpress XtraReport subclass. It holds the report's bands, tables, rows, cells,
 * labels and rich-text controls, plus a WinForms BindingSource as a possible data source. Most
 * fields are private layout pieces. Public fields expose one table, four named cells, a block of
 * 64 cells laid out as eight sets of eight, and two report parameters, so code outside the class
 * can fill or format them. The class itself assigns no field and declares no methods, so whatever
 * builds the layout or sets values does so elsewhere.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>
    /// Inherits the XtraReport printing pipeline, so page headers, details, groups, footers and
    /// margins print in the order the bands define, not the order the fields are declared.
    /// </summary>
    public class WydrukDPO_S1 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container the WinForms component model uses for child components that should be disposed
        /// together with their owner.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DetailBand prints once for each record in the report's data source, so its contents
        /// repeat per row.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRLabel xrLabel21;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Hosts a nested report with its own detail band, Detail1, and group bands, so a related
        /// list can repeat inside the main report's layout.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Kept under its own name as it stands, like the other row and cell fields in this report.
        /// </summary>
        private XRTableRow wiersz;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTable xrTable2;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        /// <summary>
        /// Rich-text controls render formatted text, so a cell can carry styled content that a
        /// plain cell's text cannot.
        /// </summary>
        private XRRichText xrRichText1;
        private XRTableCell xrTableCell11;
        private XRRichText xrRichText8;
        private XRTableCell xrTableCell12;
        private XRRichText xrRichText9;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRRichText xrRichText10;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel2;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private GroupHeaderBand GroupHeader5;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel1;
        private GroupFooterBand GroupFooter2;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell20;
        /// <summary>
        /// Only declared here, so anything it binds depends on code outside this class assigning
        /// and attaching it.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell51;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell89;
        /// <summary>
        /// A second nested report, with its own detail band Detail2, so a separate related list can
        /// repeat independently of the first.
        /// </summary>
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell19;

        /// <summary>
        /// Public so callers can reach the table directly, for example to add rows or change its
        /// content before the report prints.
        /// </summary>
        public XRTable ListaPrzyjec;

        /// <summary>
        /// These four cells are public so callers can write values into them; each is a cell
        /// already in a table row, not free-standing text.
        /// </summary>
        public XRTableCell TelefonPrzekazujacego;

        public XRTableCell TelefonPieczatka;

        public XRTableCell NIPPrzekazujacego;

        public XRTableCell NIPPieczatka;

        /// <summary>
        /// The grid sets share one pattern: eight cells numbered 1 to 8, meant to be filled by
        /// position from outside the class.
        /// </summary>
        public XRTableCell gridRowOneValue1;
        public XRTableCell gridRowOneValue2;
        public XRTableCell gridRowOneValue3;
        public XRTableCell gridRowOneValue4;
        public XRTableCell gridRowOneValue5;
        public XRTableCell gridRowOneValue6;
        public XRTableCell gridRowOneValue7;
        public XRTableCell gridRowOneValue8;

        public XRTableCell gridRowTwoValue1;
        public XRTableCell gridRowTwoValue2;
        public XRTableCell gridRowTwoValue3;
        public XRTableCell gridRowTwoValue4;
        public XRTableCell gridRowTwoValue5;
        public XRTableCell gridRowTwoValue6;
        public XRTableCell gridRowTwoValue7;
        public XRTableCell gridRowTwoValue8;

        public XRTableCell gridRowThreeValue1;
        public XRTableCell gridRowThreeValue2;
        public XRTableCell gridRowThreeValue3;
        public XRTableCell gridRowThreeValue4;
        public XRTableCell gridRowThreeValue5;
        public XRTableCell gridRowThreeValue6;
        public XRTableCell gridRowThreeValue7;
        public XRTableCell gridRowThreeValue8;

        /// <summary>
        /// Rows four and five follow the same eight-cell pattern as rows one to three, so a caller
        /// can loop over the sets by position.
        /// </summary>
        public XRTableCell gridRowFourValue1;
        public XRTableCell gridRowFourValue2;
        public XRTableCell gridRowFourValue3;
        public XRTableCell gridRowFourValue4;
        public XRTableCell gridRowFourValue5;
        public XRTableCell gridRowFourValue6;
        public XRTableCell gridRowFourValue7;
        public XRTableCell gridRowFourValue8;

        public XRTableCell gridRowFiveValue1;
        public XRTableCell gridRowFiveValue2;
        public XRTableCell gridRowFiveValue3;
        public XRTableCell gridRowFiveValue4;
        public XRTableCell gridRowFiveValue5;
        public XRTableCell gridRowFiveValue6;
        public XRTableCell gridRowFiveValue7;
        public XRTableCell gridRowFiveValue8;

        /// <summary>
        /// The first summary set is declared between grid rows five and six. Field order has no
        /// effect on layout, since each cell's place comes from the row it is added to.
        /// </summary>
        public XRTableCell summaryRowOneValue1;
        public XRTableCell summaryRowOneValue2;
        public XRTableCell summaryRowOneValue3;
        public XRTableCell summaryRowOneValue4;
        public XRTableCell summaryRowOneValue5;
        public XRTableCell summaryRowOneValue6;
        public XRTableCell summaryRowOneValue7;
        public XRTableCell summaryRowOneValue8;

        /// <summary>
        /// Grid row six follows the first summary set in the declarations; its printed place still
        /// comes only from the row that holds it.
        /// </summary>
        public XRTableCell gridRowSixValue1;
        public XRTableCell gridRowSixValue2;
        public XRTableCell gridRowSixValue3;
        public XRTableCell gridRowSixValue4;
        public XRTableCell gridRowSixValue5;
        public XRTableCell gridRowSixValue6;
        public XRTableCell gridRowSixValue7;
        public XRTableCell gridRowSixValue8;

        /// <summary>
        /// The second summary set, again eight cells, completes the 64 public cells: six grid sets
        /// and two summary sets of eight each.
        /// </summary>
        public XRTableCell summaryRowTwoValue1;
        public XRTableCell summaryRowTwoValue2;
        public XRTableCell summaryRowTwoValue3;
        public XRTableCell summaryRowTwoValue4;
        public XRTableCell summaryRowTwoValue5;
        public XRTableCell summaryRowTwoValue6;
        public XRTableCell summaryRowTwoValue7;
        public XRTableCell summaryRowTwoValue8;

        /// <summary>
        /// Report parameters carry a Value that expressions, filters and bound controls can read.
        /// Public access lets a caller set it before the document is created.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter Oznaczenie;

        /// <summary>
        /// Declared the same way as Oznaczenie; a value set here is available to the report in the
        /// same manner.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter Przeznaczenie;

    }
}
