using System;
using DevExpress.Xpo;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Faktury
{
    /// <summary>
    /// Optimistic locking makes a commit fail when another session changed the same register after
    /// it was loaded, so concurrent edits of KolejnyNumer are not silently overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("rejestry_bankowe")]
    public class RejestrBankowy : XPLiteObject
    {
        // Identyfikator rekordu
        private int fId;

        // Id konta bankowego
        private KontoBankowe fKontoBankowe;

        // Waluta domyslna konta
        private string fWaluta;

        // Nazwa rejestru
        private string fNazwa;

        // Opis rejestru
        private string fOpis;

        // Seria dokumentow dla tego rejestru
        private string fSeria;

        // Kolejny numer dokumentu
        private int fKolejnyNumer;

        // Rodzaj numeracji
        private Dodatki.TypNumeracji fTyp;

        public RejestrBankowy() : base() { }
        public RejestrBankowy(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        // Klucz glowny.

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        // Id konta bankowego

        [Persistent("id_rachunku")]
        public KontoBankowe KontoBankowe
        {
            get { return fKontoBankowe; }
            set { SetPropertyValue("KontoBankowe", ref fKontoBankowe, value); }
        }

        // Waluta domyslna konta

        [Size(255)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue("Waluta", ref fWaluta, value); }
        }

        // Nazwa rejestru

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        // Opis rejestru

        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        // Kolejny numer dokumentu

        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        // Rodzaj numeracji
        public Dodatki.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        /// <summary>
        /// Seria is the text shown for a register in combo lists and returned by PobierzNazwe;
        /// Popraw also compares it.
        /// </summary>
        public override string ToString()
        {
            return this.Seria;
        }

        // Metoda usuwa niepoprawnie dodane rejestry
        public static void Popraw()
        {
            Sesje.Aktualizacje();
            XPCollection<RejestrBankowy> lista = new XPCollection<RejestrBankowy>(Sesje.GlownaSesjaRobocza);

            // Wyeliminuj puste rejestry
            for (int t = lista.Count - 1; t >= 0; t--)
            {
                // Only an empty string counts here; a null Nazwa is kept. Walking from the end
                // keeps the remaining indexes valid if a deleted object drops out of the
                // collection.
                if (lista[t].Nazwa == "")
                    Sesje.GlownaSesjaRobocza.Delete(lista[t]);
            }

            XPCollection<RejestrBankowy> lista_obiektow = GenerujListe(Sesje.GlownaSesjaRobocza);

            int domyslna = PobierzDomyslny(Sesje.GlownaSesjaRobocza);

            // Documents of every stray register are moved to this one.
            RejestrBankowy poprawny = (RejestrBankowy)Sesje.GlownaSesjaRobocza.GetObjectByKey(typeof(RejestrBankowy), domyslna);

            foreach (RejestrBankowy o in lista_obiektow.ToList())
            {
                // Przenies wszystkie dokumenty z niepoprawnie dodanych wpisow
                if ((o.ToString() == "? ?") && (o != poprawny))
                {
                    XPCollection<PrzelewBankowy> dokumenty = new XPCollection<PrzelewBankowy>(Sesje.GlownaSesjaRobocza);

                    PrzelewBankowy.Zestawienie.TextBuilder tekst = new PrzelewBankowy.Zestawienie.TextBuilder();

                    // Wyfiltruj dokumenty
                    dokumenty.Filter = new DevExpress.Data.Filtering.BinaryOperator("RejestrBankowy.Id", o.Id, DevExpress.Data.Filtering.BinaryOperatorType.Equal);

                    // Each document's full number is rebuilt. Split drops empty parts, so doubled
                    // separators leave nothing behind. If the first two parts equal the stray
                    // register's Seria and the formatted Numer, only the parts from the third
                    // onward follow the new prefix. Otherwise all parts follow it. With fewer than
                    // two parts only the prefix remains. With '/' as separator, "X/012/A", Seria
                    // "X" and formatted Numer "012" give the prefix plus "A/".
                    foreach (PrzelewBankowy d in dokumenty)
                    {
                        // The builder is shared by all documents; without clearing, each number
                        // would carry the previous one's text.
                        tekst.Clear();

                        // The prefix is PoleOpcjonalne and PoleObowiazkowe, then the target Seria
                        // and the formatted Numer, each followed by Separator. Every appended part
                        // also ends with a separator, so the result always ends with one.
                        tekst.AppendFormat("{0}{1}{2}{3}{4}{5}", PrzelewBankowy.PoleOpcjonalne,
                                PrzelewBankowy.PoleObowiazkowe, poprawny.Seria, PrzelewBankowy.Separator,
                                d.Numer.ToString(PrzelewBankowy.SzablonNumeru), PrzelewBankowy.Separator);

                        // Rozloz istniejacy numer na cialo dokumentu i dane numeru zawarte w tresci
                        string[] podzial_bankowy_przelew = d.NumerPelny.Split(new char[] { PrzelewBankowy.Separator }, StringSplitOptions.RemoveEmptyEntries);

                        // Pierwsze dwa wystapienia podzial_bankowy_przelew beda komponentami rejestru i numerem dokumentu

                        // Sprawdz czy numer w ogole istnieje
                        if (podzial_bankowy_przelew.Length >= 2)
                        {
                            // Sprawdz czy numer zawiera symbolizacje rejestru
                            if ((podzial_bankowy_przelew[0] == o.Seria) && (podzial_bankowy_przelew[1] == d.Numer.ToString(PrzelewBankowy.SzablonNumeru)))
                                // Dodaj cala tresc odrozniajaca numeracje poza oryginalne dane rejestru
                                for (int r = 2; r < podzial_bankowy_przelew.Length; r++)
                                    tekst.Append(podzial_bankowy_przelew[r] + PrzelewBankowy.Separator);

                            // Jezeli numer nie zawiera rejestru, to ustaw cala zawartosc za oryginalna tresc numeru
                            else
                                for (int r = 0; r < podzial_bankowy_przelew.Length; r++)
                                    tekst.Append(podzial_bankowy_przelew[r] + PrzelewBankowy.Separator);
                        }

                        // Zastap aktualny wpis poprawnym rejestrem
                        d.RejestrBankowy = poprawny;

                        // Zastap numer poprawna nazwa
                        d.NumerPelny = tekst.ToString();
                    }
                    // Usun stary rejestr
                    Sesje.GlownaSesjaRobocza.Delete(o);
                }
            }

            Sesje.GlownaSesjaRobocza.CommitChanges();
            Sesje.Aktualizacje();
            Sesje.Zakoncz();
        }

        public static void UtworzDomyslne()
        {
        }

        public static string PobierzNazwe(Session sesja, int IdRejestru)
        {
            // With false, an object already in the session cache is returned without reloading. An
            // unknown Id gives an empty string.
            RejestrBankowy r = sesja.GetObjectByKey<RejestrBankowy>(IdRejestru, false);

            if (r != null)
                return r.ToString();
            else
                return "";
        }

        // Metoda zwraca identyfikator domyslnego rejestru
        // (the register of the default numbering, else the first stored one; 0 when there is none)
        public static int PobierzDomyslny(Session sesja)
        {
            var Rejestry = new XPCollection<RejestrBankowy>(sesja).ToList();
            var Domyslny = Rejestry.FirstOrDefault(r => r.Typ == Dodatki.TypNumeracji.Domyslna) ?? Rejestry.FirstOrDefault();
            return Domyslny == null ? 0 : Domyslny.Id;
        }

        public static XPCollection<RejestrBankowy> GenerujListe(Session Sesja)
        {
            XPCollection<RejestrBankowy> lista = new XPCollection<RejestrBankowy>(Sesja);
            return lista;
        }

        // Metoda zaznacza zdefiniowany rejestr na liscie lub wybiera go jako pierwszy na liscie
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, RejestrBankowy Rejestr)
        {
            // Rejestr must not be null; its Id is read directly.
            Wybierz(Lista, Rejestr.Id);
        }

        // Metoda zaznacza zdefiniowany rejestr na liscie lub wybiera go jako pierwszy na liscie
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Rejestr)
        {
            // -1 stands for the register given by PobierzDomyslny. Every item must be a
            // RejestrBankowy, because foreach casts each one.
            int t = 0;

            int skorygowany_id = Rejestr;
            if (skorygowany_id == -1)
                skorygowany_id = PobierzDomyslny(Sesje.GlownaSesjaRobocza);

            // Idz po liscie
            foreach (RejestrBankowy o in Lista.Properties.Items)
            {
                if (o.Id == skorygowany_id)
                {
                    Lista.SelectedIndex = t;

                    // Przerwij procedure wyszukiwania
                    return;
                }

                t++;
            }

            // Jezeli w liscie nie wystepuje, to domysle pozycja
            if (Lista.Properties.Items.Count > 0)
                Lista.SelectedIndex = 0;
            else
                Lista.SelectedIndex = -1;
        }

        // Metoda numeruje dokument wedlug utworzonego rejestru
        public static void GenerujNumer(PrzelewBankowy xDokument)
        {
            RejestrBankowy Rejestr = xDokument.RejestrBankowy;
            PrzelewBankowy Model = xDokument;

            if (Model != null)
                if (Rejestr != null)
                {
                    // Generuj numer na tyle, na ile zezwalaja filtry i ustawienia rejestru
                    switch (Rejestr.Typ)
                    {
                        // The month is padded to two digits and KolejnyNumer is not. Seria "PB", a
                        // March document and KolejnyNumer 7 give "PB/03/7/" plus the year. Roczna
                        // drops the month, giving "PB/7/" plus the year. Any other Typ leaves
                        // NumerPelny as it was.
                        case Dodatki.TypNumeracji.Miesieczna:
                            Model.NumerPelny = Rejestr.Seria + "/" + Model.Data.Month.ToString("00") + "/" + Rejestr.KolejnyNumer.ToString() + "/" + Model.Data.Year.ToString();
                            break;
                        case Dodatki.TypNumeracji.Roczna:
                            Model.NumerPelny = Rejestr.Seria + "/" + Rejestr.KolejnyNumer.ToString() + "/" + Model.Data.Year.ToString();
                            break;
                    }

                    // Jezeli dokument posiada numer, to zarezerwuj kolejny na liscie
                    Allemex.Dodatki.Numeracja.Rezerwuj(Model.NumerPelny);

                    // Jezeli rejestr nie jest numerowany krzyzowo, to wykorzystaj kolejny numer rejestru
                    if (Rejestr.Typ != Dodatki.TypNumeracji.Krzyzowa)
                    {
                        // Only non-Krzyzowa registers go through Numeracja.Popraw, whose by-ref
                        // result replaces NumerPelny. Rezerwuj has already run on the number from
                        // before this step.
                        string numer = Model.NumerPelny;
                        Allemex.Dodatki.Numeracja.Popraw(ref numer, true);
                        Model.NumerPelny = numer;
                    }
                }
        }
    }
}
