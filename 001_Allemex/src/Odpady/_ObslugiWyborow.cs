using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>Picking records in the lists.</summary>
    public static class _ObslugiWyborow
    {
        /// <summary>The record of the grid's first selected row (else its focused row); null when there is none, after telling the user when Komunikat is set.</summary>
        public static T WybierzRekordZGrida<T>(GridView Widok, bool Komunikat) where T : class
        {
            int[] zaznaczone = Widok.GetSelectedRows();
            T rekord = (zaznaczone.Length > 0 ? Widok.GetRow(zaznaczone[0]) : Widok.GetFocusedRow()) as T;
            if (rekord == null && Komunikat)
                MessageBox.Show("Wybierz rekord z listy.", "Brak wyboru", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return rekord;
        }
    }
}
