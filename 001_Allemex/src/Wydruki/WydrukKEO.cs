using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using DevExpress.Utils;


namespace Allemex.Wydruki
{
    /// <summary>
    /// Szablony >> Karty Ewidencji Odpadu
    /// </summary>
    public partial class WydrukKEO : XtraReport
    {
        /// <summary>
        /// None of these fields has an initializer, so each one stays null until something assigns
        /// it. Reading a member of one before InitializeComponent runs throws a
        /// NullReferenceException.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand Naglowek_2;
        private GroupHeaderBand Naglowek_1;
        private XRTable xrTable1;
        private XRTableRow WierszNaglowek;
        private XRTableCell karta_ewidencji_odpadu;
        private XRTableCell KomorkaNumerKarty;
        private XRTableCell KomorkaRok;
        private XRTableRow WierszKodOdpadu;
        private XRTableCell KomorkaKodOdpadu;
        private XRTableRow WierszRodzajOdpadu;
        private XRTableCell KomorkaRodzajOdpadu;
        private XRTableRow WierszPCB;
        private XRTableCell KomorkaPCB;
        private XRTableRow WierszPosiadaczOdpadow;
        private XRTableCell KomorkaNazwaPosiadacza;
        private XRTableCell KomorkaAdresPosiadacza;
        private XRTableRow WierszDanePosiadacza;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow WierszDzialalnosc;
        private XRTableCell xrTableCell21;
        private XRLabel xrLabel1;
        private XRPanel xrPanel2;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRPanel xrPanel1;
        private XRLabel xrLabel2;
        private XRPanel xrPanel3;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRPanel xrPanel4;
        private XRPanel xrPanel5;
        private XRPanel PanelKodOdpadu;
        private XRPanel PanelRodzajOdpadu;
        private XRPanel PanelPCB;
        private XRPanel xrPanel9;
        private XRPanel xrPanel10;
        private XRPanel xrPanel11;
        private XRPanel xrPanel12;
        private XRPanel xrPanel13;
        private XRRichText xrRichText19;
        private XRShape xrShape4;
        private XRShape xrShape3;
        private XRShape xrShape2;
        private XRShape xrShape1;
        private XRRichText xrRichText23;
        private XRRichText xrRichText22;
        private XRRichText xrRichText21;
        private XRRichText xrRichText20;
        private XRShape xrShape6;
        private XRShape xrShape5;
        private XRPanel xrPanel14;
        private XRPanel xrPanel16;
        private XRPanel xrPanel21;
        private XRShape xrShape11;
        private XRShape xrShape12;
        private XRPanel xrPanel19;
        private XRShape xrShape9;
        private XRShape xrShape10;
        private XRPanel xrPanel17;
        private XRShape xrShape7;
        private XRShape xrShape8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel11;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell28;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        /// <summary>
        /// Public fields such as this one can be reached from outside the class. The private fields
        /// beside them can only be used inside WydrukKEO, so making one private breaks any outside
        /// code that uses it.
        /// </summary>
        public XRLabel RodzajOdpadu;
        private XRLabel xrLabel15;
        public XRLabel KodOdpadu;
        public XRLabel NumerKarty;
        public XRLabel RokKalendarzowy;
        private XRLabel xrLabel16;
        public XRLabel ZawartoscPCB;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        public XRLabel PosiadaczOdpadow;
        public XRLabel AdresPosiadacza;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRTable xrTable5;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell12;
        private XRTable xrTable6;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        /// <summary>
        /// TabelaPozycji is public, so outside code can reach the table directly. Renaming it or
        /// making it private breaks such callers at compile time.
        /// </summary>
        public XRTable TabelaPozycji;
        /// <summary>
        /// These four panels are public one by one, so outside code can address each box on its
        /// own. Removing or renaming one breaks any caller that uses it.
        /// </summary>
        public XRPanel DzialalnoscW;
        public XRPanel DzialalnoscZb;
        public XRPanel DzialalnoscUn;
        public XRPanel DzialalnoscOd;
        public XRLabel REGON;
        public XRLabel Telefon;
        private XRLine xrLine1;
        private XRLabel xrLabel21;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// InitializeComponent must stay the first step here. Code placed before it would find
        /// every field still null, while code placed after it can use them.
        /// </summary>
        public WydrukKEO()
        {
            InitializeComponent();
        }
    }
}
