using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace Allemex.Odpady.CreateObjects.CommonClasses.Narzedzia
{
    /// <summary>Printing helpers the list windows call around their toolbar and grid.</summary>
    public static class Drukowanie
    {
        /// <summary>
        /// Called when a list window closes: unbinds the grid from its rows, so the closing window
        /// no longer reads or prints its collection before the form disposes it.
        /// </summary>
        public static void UsunTworczyKonstruktor(ref BarManager PaskiNarzedzi, ref GridControl Lista)
        {
            if (Lista != null)
                Lista.DataSource = null;
        }
    }
}
