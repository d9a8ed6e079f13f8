using System;
using System.ComponentModel;

namespace Allemex.Dodatki
{
    /// <summary>Keeping bound lists of view models up to date.</summary>
    public static class xBindingManager
    {
        /// <summary>
        /// Puts an edited row into its list: in place of the row the comparison finds equal (that
        /// row is refreshed in the grids bound to the list), or at the end when none is.
        /// </summary>
        public static void EdytujWartoscWListBinding<T>(BindingList<T> Lista, T Wartosc, Func<T, T, bool> Porownaj)
        {
            for (int i = 0; i < Lista.Count; i++)
            {
                if (Porownaj(Lista[i], Wartosc))
                {
                    Lista[i] = Wartosc;
                    Lista.ResetItem(i);
                    return;
                }
            }
            Lista.Add(Wartosc);
        }
    }
}
