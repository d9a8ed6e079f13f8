/*
 * Defines a DevExpress XtraReport whose constructor sets up its components through
 * InitializeComponent.
 */
namespace Allemex.Odpady.Wydruki
{
    public partial class Zalacznik7_Szablon : DevExpress.XtraReports.UI.XtraReport
    {
        public Zalacznik7_Szablon()
        {
            InitializeComponent();
        }
    }
}
