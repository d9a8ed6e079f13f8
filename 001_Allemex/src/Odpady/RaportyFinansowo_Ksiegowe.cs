using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Frad
{
    /// <summary>
    /// What the document lists do with the rows chosen in their grid (used by the lists through
    /// <c>using static</c>): the chosen documents, or an action run on each of them.
    /// </summary>
    public static class RaportyFinansowo_Ksiegowe
    {
        /// <summary>The selected rows of the grid that are documents of type T, in grid order.</summary>
        public static List<T> _PobierzZaznaczone<T>(GridView Widok) where T : class
        {
            return Widok.GetSelectedRows().Select(Widok.GetRow).OfType<T>().ToList();
        }

        /// <summary>Runs the action on each selected document of type T.</summary>
        public static void _PobierzZaznaczone<T>(GridView Widok, Action<T> Akcja) where T : class
        {
            foreach (T Dokument in _PobierzZaznaczone<T>(Widok))
                Akcja(Dokument);
        }

        /// <summary>Runs the action with the given argument on each selected document of type T.</summary>
        public static void _PobierzZaznaczone<T>(GridView Widok, Action<T, int> Akcja, int Argument) where T : class
        {
            foreach (T Dokument in _PobierzZaznaczone<T>(Widok))
                Akcja(Dokument, Argument);
        }

        /// <summary>The focused document of type T; null when no row is focused or it is of another type.</summary>
        public static T _PobierzZaznaczony<T>(GridView Widok) where T : class
        {
            return Widok.GetFocusedRow() as T;
        }

        /// <summary>Runs the action on the focused document of type T (when there is one) and returns it.</summary>
        public static T _PobierzZaznaczony<T>(GridView Widok, Action<T> Akcja) where T : class
        {
            T Dokument = _PobierzZaznaczony<T>(Widok);
            if (Dokument != null) Akcja(Dokument);
            return Dokument;
        }
    }
}
