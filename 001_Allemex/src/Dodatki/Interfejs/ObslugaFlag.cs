using System;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>The look of the list windows' grids.</summary>
    public static class Warunki
    {
        /// <summary>The height of the column headers' row (-1: fitted to the captions).</summary>
        public static int WysokoscNaglowkow { get; set; } = -1;
    }

    /// <summary>The selected rows of a grid.</summary>
    public static class GridViewWybor
    {
        /// <summary>The handles of the selected rows.</summary>
        public static int[] SelectedRowsIntCollection(this GridView Widok) => Widok.GetSelectedRows();
    }

    /// <summary>
    /// The flag sets of the records: a record's Flaga holds one bit per set (set n is bit n), so a
    /// record can be flagged in several sets at once.
    /// </summary>
    public static class ZestawIDHelper
    {
        /// <summary>
        /// The set to flag the selected rows in: -1 (none) when no row is selected, otherwise the
        /// set in use, or the first set (0) when none is in use yet.
        /// </summary>
        public static int PobierzLubWybierz(int Zestaw, XPCollection Dane, int LiczbaZaznaczonych)
        {
            if (LiczbaZaznaczonych == 0) return -1;
            return Zestaw >= 0 ? Zestaw : 0;
        }
    }

    /// <summary>Setting and clearing the records' flags from a list.</summary>
    public static class ObslugaFlag
    {
        /// <summary>
        /// Sets (or, with Ustaw false, clears) the set's bit of Flaga on each selected row of the
        /// record class, saves them, commits the list's unit of work and repaints the list.
        /// </summary>
        public static void UstawFlage_1Rekord(XPCollection Dane, int Zestaw, int[] Wiersze, Type Klasa, GridView Widok, bool Ustaw = true)
        {
            foreach (int wiersz in Wiersze)
            {
                if (!(Widok.GetRow(wiersz) is XPBaseObject rekord) || !Klasa.IsInstanceOfType(rekord)) continue;
                int flaga = Convert.ToInt32(rekord.GetMemberValue("Flaga"));
                rekord.SetMemberValue("Flaga", Ustaw ? flaga | (1 << Zestaw) : flaga & ~(1 << Zestaw));
                rekord.Save();
            }
            if (Dane.Session is UnitOfWork jednostka) jednostka.CommitChanges();
            Widok.RefreshData();
        }
    }
}
