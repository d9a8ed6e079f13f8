/*
 * Shows a read-only grid of container history records loaded through an XPO collection, narrowed
 * to the toolbar's date range each time Odśwież is clicked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    public partial class Kontener_Historia_Okno : XtraForm
    {
        public Kontener_Historia_Okno()
        {
            InitializeComponent();
        }

        /// <summary>Shows the containers' history entries whose activity date falls within Od..Do (an empty date leaves that end open).</summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CriteriaOperator filtr = null;
            // CriteriaOperator.And skips a null operand, so either bound works alone. With both
            // empty, filtr stays null and every record loads.
            if (DataOd.EditValue is System.DateTime)
                filtr = CriteriaOperator.And(filtr, new BinaryOperator("DataCzynnosci", ((System.DateTime)DataOd.EditValue).Date, BinaryOperatorType.GreaterOrEqual));
            // The upper bound is midnight after the chosen day with Less, so entries at any time
            // on that day are still included.
            if (DataDo.EditValue is System.DateTime)
                filtr = CriteriaOperator.And(filtr, new BinaryOperator("DataCzynnosci", ((System.DateTime)DataDo.EditValue).Date.AddDays(1), BinaryOperatorType.Less));
            Dane.Criteria = filtr;
            Dane.Reload();
        }
    }
}
