using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>Fills a combo with the active branches and selects the given one.</summary>
    public static class OddzialCombo
    {
        /// <summary>The branches of the given branch's session (of the program's session when none is given); the one with its Id is selected.</summary>
        public static void ComboOddzialy(ComboBoxEdit Lista, object Wybrany)
        {
            var oddzial = Wybrany as Kontrahenci.DefinicjaOddzialu;
            Combo.Wypelnij(Lista, Kontrahenci.DefinicjaOddzialu.GenerujListe(oddzial != null ? oddzial.Session : Sesja.Instancja), o => o.Id == oddzial?.Id);
        }
    }

    /// <summary>Fills a combo with the active warehouses and selects the given one.</summary>
    public static class MagazynCombo
    {
        /// <summary>The warehouses of the given warehouse's session (of the program's session when none is given).</summary>
        public static void ComboMagazyny(ComboBoxEdit Lista, Magazyn Wybrany)
        {
            Combo.Wypelnij(Lista, Magazyn.GenerujListe(Wybrany != null ? Wybrany.Session : Sesja.Instancja), m => m.Id == Wybrany?.Id);
        }

        /// <summary>The warehouses equipment is kept in: every active warehouse.</summary>
        public static void ComboMagazynySprzet(ComboBoxEdit Lista, Magazyn Wybrany)
        {
            ComboMagazyny(Lista, Wybrany);
        }
    }

    static class Combo
    {
        internal static void Wypelnij<T>(ComboBoxEdit Lista, IEnumerable<T> Obiekty, Func<T, bool> Wybrany)
        {
            Lista.Properties.Items.Clear();
            foreach (T obiekt in Obiekty)
            {
                Lista.Properties.Items.Add(obiekt);
                if (Wybrany(obiekt))
                    Lista.SelectedItem = obiekt;
            }
        }
    }

    /// <summary>Values the balance documents keep as numbers.</summary>
    public static class Enumy
    {
        /// <summary>The balance type of an outgoing balance (what the document balances leaves the station).</summary>
        public const int TypMultibilansu_Wychodzace = 1;

        /// <summary>The kind of warehouse a balance document is balanced in, besides the warehouses' own kinds (MagazynTyp).</summary>
        public enum TypMagazynu_Bilansowego { Dokument_bez_magazynu = -1 }
    }

    /// <summary>Whether the program has its waste database open.</summary>
    public static class JestOtwartaLokalnaBaza
    {
        /// <summary>True once the start-up connected the program to its database.</summary>
        public static bool JestWczytanaBazaOdpady()
        {
            return XpoDefault.DataLayer != null;
        }
    }

    /// <summary>The program's record of what users did to documents.</summary>
    public static class Monitoring
    {
        /// <summary>Writes the event (its kind, description and number) to the program's trace log.</summary>
        public static void Rejestruj_Wydarzenie(string Rodzaj, string Opis, int Kod)
        {
            Pomoc.Log(Rodzaj + " [" + Kod + "] " + Opis);
        }
    }

    /// <summary>The printouts of an equipment balance document: shown as a preview, or printed at once.</summary>
    public class udrukiBO : XtraForm
    {
        private readonly BOSprzet Dokument;

        public udrukiBO(BOSprzet Dokument)
        {
            this.Dokument = Dokument;
            this.Text = "Wydruk " + Dokument.Numer;
            this.Load += (s, e) => { this.Dokument.Drukuj(true); this.BeginInvoke(new System.Action(this.Close)); };
        }

        public void Drukuj()
        {
            this.Dokument.Drukuj(false);
        }
    }
}
