using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>What the equipment documents' windows share about their numbering series.</summary>
    public static class Dokumenty
    {
        /// <summary>
        /// The default numbering series of type T (the one marked Domyslna) in the program's
        /// session, or null when none is marked. Rodzaj names the documents the series numbers
        /// (for the user); with Pytaj and no default the user is told there is none.
        /// </summary>
        public static T SeriaNumeracji_Pobierz<T>(IWin32Window Owner, DateTime Data, string Rodzaj, bool Pytaj) where T : class
        {
            T seria = XpoDefault.Session.FindObject<T>(CriteriaOperator.Parse("Domyslna = true"));
            if (seria == null && Pytaj)
                MessageBox.Show(Owner, "Brak domyślnej serii numeracji dokumentów " + Rodzaj + ".", "Serie numeracji", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return seria;
        }
    }
}
