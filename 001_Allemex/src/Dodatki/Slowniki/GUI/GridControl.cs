using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.Slowniki.GUI
{
    /// <summary>
    /// What the dictionary lists share about their grids: the handler of the embedded navigator
    /// and the key of the focused row.
    /// </summary>
    public static class GridControl
    {
        /// <summary>
        /// Common handler of a grid's embedded navigator: removing a row asks first, and an answer
        /// other than Yes stops the removal.
        /// </summary>
        public static void CommonEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (sender is GridControlNavigator nawigator && e.Button == nawigator.Buttons.Remove)
                e.Handled = XtraMessageBox.Show("Czy usunąć zaznaczoną pozycję?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        /// <summary>
        /// The key of the persistent object of the focused row; null when no row is focused.
        /// </summary>
        public static object GetFocusedRowPrimaryKey(this GridView widok)
        {
            return widok.GetFocusedRow() is XPBaseObject obiekt ? obiekt.Session.GetKeyValue(obiekt) : null;
        }
    }
}
