/*
 * Printable report based on XtraReport; the designer part declares the table cells that callers
 * fill.
 */
using System.Drawing.Printing;


using DevExpress.XtraPrinting.Preview;
using Printing = DevExpress.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace Allemex.Wydruki {
    public partial class Wydruk_Oplaty_Tabela_C : DevExpress.XtraReports.UI.XtraReport {
        public Wydruk_Oplaty_Tabela_C() {
            InitializeComponent();
        }
    }
}
