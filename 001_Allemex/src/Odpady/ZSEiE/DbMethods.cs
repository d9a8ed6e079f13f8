using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>How Dechyfracja reads the dates it checks.</summary>
    public enum CzasyDechyfracji
    {
        XML = 0
    }

    /// <summary>Database operations of the PPS KS2 attachment windows.</summary>
    public static class DbMethods
    {
        /// <summary>Asks whether to delete the described document; true when the user answers Yes.</summary>
        public static bool Usunac_Dokument_Pytaj(string Opis)
        {
            return XtraMessageBox.Show("Czy usunąć " + Opis + "?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Marks the document (Flaga 1) and stores it; true when it was stored.</summary>
        public static bool Ustaw_Flage_Dokumentu(PPS_2_Zalacznik Dokument)
        {
            return ZapiszFlage(Dokument, 1);
        }

        /// <summary>Clears the document's mark (Flaga 0) and stores it; true when it was stored.</summary>
        public static bool Usun_Flage_Dokumentu(PPS_2_Zalacznik Dokument)
        {
            return ZapiszFlage(Dokument, 0);
        }

        static bool ZapiszFlage(PPS_2_Zalacznik Dokument, int Flaga)
        {
            Dokument.Flaga = Flaga;
            Dokument.Save();
            (Dokument.Session as UnitOfWork)?.CommitChanges();
            return true;
        }

        /// <summary>
        /// Gives the document's lines the goods group Grupy (added after the lines' own group when
        /// Polaczenie) and stores them; only a document of the transaction type whose symbol is
        /// FiltrRodzajTransakcji, when one is given. Returns the number of lines changed, or -1
        /// when no group was given.
        /// </summary>
        public static int OkreslGrupyWDokumencie(PPS_2_Zalacznik Dokument, string Grupy, bool Polaczenie, string FiltrRodzajTransakcji)
        {
            if (string.IsNullOrWhiteSpace(Grupy))
                return -1;
            if (!string.IsNullOrEmpty(FiltrRodzajTransakcji) && Dokument.RodzajTransakcji?.Symbol != FiltrRodzajTransakcji)
                return 0;
            foreach (PPS_2_Zalacznik_Pozycja Pozycja in Dokument.Pozycje)
            {
                Pozycja.GrupaTowaru = Polaczenie && !string.IsNullOrEmpty(Pozycja.GrupaTowaru) ? Pozycja.GrupaTowaru + ", " + Grupy : Grupy;
                Pozycja.Save();
            }
            (Dokument.Session as UnitOfWork)?.CommitChanges();
            return Dokument.Pozycje.Count;
        }

        /// <summary>The numbering series named by the transaction type's series parameters, else the first series.</summary>
        public static PPS_2_Zalacznik_SeriaNumeracji Wybierz_Serie(string Parametry)
        {
            var Serie = PPS_2_Zalacznik_SeriaNumeracji.GenerujListe(Modul.DBS);
            return Serie.FirstOrDefault(s => s.Nazwa == Parametry) ?? Serie.FirstOrDefault();
        }

        /// <summary>
        /// Checks that the date Do is not before Od and falls within the accounting period of
        /// CzasTrwania months that begins with the month of Od; shows why when it does not.
        /// </summary>
        public static bool Dechyfracja(DateTime Od, DateTime Do, int CzasTrwania, CzasyDechyfracji Czas)
        {
            DateTime Poczatek = new DateTime(Od.Year, Od.Month, 1);
            if (Do < Od || Do >= Poczatek.AddMonths(Math.Max(CzasTrwania, 1)))
            {
                XtraMessageBox.Show("Data " + Do.ToShortDateString() + " jest poza okresem księgowym dokumentu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>Writes the document's gross amount as the liability of its party, replacing an earlier one.</summary>
        public static void Zapisz_Kwoty_W_Platnosciach_Zobowiazan(PPS_2_Zalacznik Dokument)
        {
            PlatnosciZobowiazania Zobowiazanie = new XPCollection<PlatnosciZobowiazania>(Dokument.Session, CriteriaOperator.Parse("Dokument=?", Dokument)).FirstOrDefault()
                ?? new PlatnosciZobowiazania(Dokument.Session) { Dokument = Dokument };
            Zobowiazanie.Kontrahent = Dokument.Kontrahent;
            Zobowiazanie.Platnosc = Dokument.Platnosci;
            Zobowiazanie.Kwota = Dokument.WartoscBrutto_Klient;
            Zobowiazanie.Save();
        }

        /// <summary>Stores the document's text values (Create_Text_Values) as its features in the unit of work, replacing earlier ones.</summary>
        public static void Save_Text_Values(UnitOfWork Sesja, PPS_2_Zalacznik Dokument)
        {
            string Typ = Dokument.GetType().Name, Id = Dokument.Id.ToString();
            Sesja.Delete(new XPCollection<CechaDokumentu>(Sesja, CriteriaOperator.Parse("TypDokumentu=? AND IdDokumentu=?", Typ, Id)).ToList());
            foreach (var Wartosc in Dokument.WartosciTekstowe)
                new CechaDokumentu(Sesja) { TypDokumentu = Typ, IdDokumentu = Id, Nazwa = Wartosc.Key, Wartosc = Wartosc.Value }.Save();
            Sesja.CommitChanges();
        }
    }
}
