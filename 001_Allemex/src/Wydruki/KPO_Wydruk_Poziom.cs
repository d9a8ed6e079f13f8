/*
 * Defines a DevExpress XtraReport whose constructor runs the partial designer's
 * InitializeComponent.
 */
namespace Allemex.Wydruki {
    public partial class KPO_Wydruk_Poziom : DevExpress.XtraReports.UI.XtraReport {
        public KPO_Wydruk_Poziom() {
            InitializeComponent();
        }
    }
}
