using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>The rest of the related-documents window: reading its cards, printing the chosen one, opening it.</summary>
    public partial class DokumentyPowiazane_Okno
    {
        /// <summary>Lists the KPO cards made from the document (IdDokumentu of the kind TypDokumentu).</summary>
        void Wczytaj()
        {
            ListaKPO.DataSource = xKPO.ZnajdzDokumenty(Globalne.Sesja, IdDokumentu, TypDokumentu);
        }

        void Zamknij()
        {
            Close();
        }

        /// <summary>The card focused in the list (null when the list is empty).</summary>
        xKPO WybranaKarta => WidokListyKPO.GetFocusedRow() as xKPO;

        /// <summary>Prints the chosen card: the standard card, or its summary when Podsumowanie is set; a preview when Podglad is set.</summary>
        void Wydruk_Standard(bool Podglad, bool Podsumowanie)
        {
            if (WybranaKarta == null) return;
            if (Podsumowanie) WybranaKarta.Drukuj_Podsumowanie(Podglad, false);
            else WybranaKarta.Drukuj_Standard1(Podglad, false);
        }

        void Wydruk_Zbiorcza() => WybranaKarta?.Drukuj_Zbiorcza(false, false);

        void Wydruk_Poziom() => WybranaKarta?.Drukuj_Poziom(false, false);

        void Wydruk_ZSEiE() => WybranaKarta?.Drukuj_ZSEiE(false, false);

        void Wydruk_2Karty() => WybranaKarta?.Drukuj_2Karty(false, false);

        /// <summary>
        /// Opens the focused row of the list in its editor ("KPO": the card editor) in a unit of
        /// work of its own and, when the editor saved it (OK), reads the list again.
        /// </summary>
        void Edytuj(string Rodzaj, GridView Widok)
        {
            if (Rodzaj != "KPO" || !(Widok.GetFocusedRow() is xKPO Karta)) return;
            var Sesja = new UnitOfWork();
            using (var Okno = new xKPO_Okno { Sesja = Sesja, xModel = Sesja.GetObjectByKey<xKPO>(Karta.Id) })
            {
                if (Okno.ShowDialog(this) != DialogResult.OK) return;
            }
            Wczytaj();
        }
    }
}
