using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dokumenty;
using Allemex.Ustawienia;


namespace Allemex.Odpady
{
    /// <summary>
    ///     Klasa repezentująca serię dokumentów AlleMex Odpady
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_keoagd_ustawienia")]
    public partial class KEZSEiE_SeriaDokumentow : XPLiteObject
    {
        /// <summary>
        /// Optimistic locking makes XPO reject a save of an object that another session changed
        /// after it was loaded. The raw SQL in GenerujNumer does not go through this check.
        /// </summary>
        private int fId;

        private string fNazwa;

        private int fKolejnyNumer;

        private string fSeria;

        private bool fDomyslna;

        private int fTyp;

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        public KEZSEiE_SeriaDokumentow()
        {
        }

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        /// <param name="session">Sesja</param>
        public KEZSEiE_SeriaDokumentow(Session session) : base(session)
        {
        }

        /// <summary>
        ///     Nachodząca metoda po uruchomieniu konstruktora
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        ///     Identyfikator serii dokumentu
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }

        /// <summary>
        ///     Opis zawierający nazwe serii
        /// </summary>
        [Size(255)]
        public string Nazwa
        {
            get
            {
                return fNazwa;
            }
            set
            {
                SetPropertyValue("Nazwa", ref fNazwa, value);
            }
        }

        /// <summary>
        ///     Następny liczbowy numer dokumentu
        /// </summary>
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get
            {
                return fKolejnyNumer;
            }
            set
            {
                SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value);
            }
        }

        /// <summary>
        ///     Oznaczenie serii dokumentu
        /// </summary>
        [Size(255)]
        [Persistent("seria")]
        public string Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }

        /// <summary>
        ///     Sprawdzenie czy jest domyślną serią dokumentów
        /// </summary>
        [Persistent("domyslna")]
        public bool Domyslna
        {
            get
            {
                return fDomyslna;
            }
            set
            {
                SetPropertyValue("Domyslna", ref fDomyslna, value);
            }
        }

        /// <summary>
        /// Typ Dokumentu
        /// </summary>
        public int Typ
        {
            get
            {
                return fTyp;
            }
            set
            {
                SetPropertyValue("Typ", ref fTyp, value);
            }

        }

        /// <summary>
        ///     Funkcja odpowiedzialna za wywoływanie obiektyw klasy
        /// </summary>
        /// <returns>Zwraca pelne oznaczenie serii dokumentu</returns>
        public override string ToString()
        {
            return Seria;
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie numeru dokumentu
        /// </summary>
        /// <param name="xDokument">Dokument KE-ZSEiE</param>
        public static void GenerujNumer(KEZSEiE xDokument)
        {
            // The counter is read and then written back as two separate statements in the same
            // session. The value written is the one read plus one, and only while the counter
            // still holds the value read; otherwise it is read again.
            Session sesja = Ogolne.Narzedzia.NowaSesja();
            Int32 IdSeriaDokumentow = (Int32)xDokument.SeriaDokumentu;
            object Wartosc = sesja.ExecuteScalar("SELECT kolejny_numer FROM dokumenty_keoagd_ustawienia WHERE Id = @p0",
                new QueryParameterCollection(new OperandValue(IdSeriaDokumentow)));
            Int32 KolejnyNumer = Convert.ToInt32(Wartosc);
            try
            {
                // If the update throws, the error is discarded and the counter keeps its old
                // value. The number is still built below.
                while (Wartosc != null && sesja.ExecuteNonQuery("UPDATE dokumenty_keoagd_ustawienia SET kolejny_numer = @p0 WHERE Id = @p1 AND kolejny_numer = @p2",
                    new QueryParameterCollection(new OperandValue(KolejnyNumer + 1), new OperandValue(IdSeriaDokumentow), new OperandValue(KolejnyNumer))) == 0)
                {
                    Wartosc = sesja.ExecuteScalar("SELECT kolejny_numer FROM dokumenty_keoagd_ustawienia WHERE Id = @p0",
                        new QueryParameterCollection(new OperandValue(IdSeriaDokumentow)));
                    KolejnyNumer = Convert.ToInt32(Wartosc);
                }
            }
            catch
            {
                
            }
            try
            {
                // The series is loaded in a new session, by the same Id that was used for the
                // counter.
                KEZSEiE_SeriaDokumentow s = Ogolne.Narzedzia.NowaSesja().FindObject<KEZSEiE_SeriaDokumentow>(CriteriaOperator.Parse("Id=?", xDokument.SeriaDokumentu));
                // Without an issue date, Numer is left unchanged but the document is still saved.
                if (xDokument.DataWystawienia != null)
                {
                    DateTime d = Convert.ToDateTime(xDokument.DataWystawienia);
                    // The month has no leading zero, and KolejnyNumer follows the series.
                    // Example: series "SER" with counter 15 issued in month 11 gives "KE/SER/15/11/"
                    // followed by the four-digit year.
                    xDokument.Numer = "KE/" + s.Seria + "/" + KolejnyNumer.ToString() + "/" + d.Month.ToString() + "/" + d.Year.ToString();
                }
                // A failure anywhere in this block, including s being null for an unknown Id, is
                // passed on to the caller.
                xDokument.Save();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za tworzenie domyślnej serii dokumentu, jeżeli ta nie istnieje
        /// </summary>
        public static void UtworzDomyslne()
        {
            // A series is created only when the table has no rows at all.
            XPCollection<KEZSEiE_SeriaDokumentow> ListaSerii = KEZSEiE_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja());
            if (ListaSerii.Count == 0)
            {
                // The object is created in a session from Sesja.Narzedzia, while the count above
                // used Ogolne.Narzedzia.
                KEZSEiE_SeriaDokumentow nowy = new KEZSEiE_SeriaDokumentow(Sesja.Narzedzia.NowaSesja());
                nowy.Nazwa = "Domyślna seria dokumentu";
                nowy.Seria = "SER";
                // Counting starts at 10000000. Domyslna is set to true and Typ stays 0, because
                // it is not set here.
                nowy.KolejnyNumer = 10000000;
                nowy.Domyslna = true;
                nowy.Save();
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie kolekcji serii dokumentów
        /// </summary>
        /// <param name="Sesja">Sesja</param>
        /// <returns>XPCollection serii dokumentów</returns>
        public static XPCollection<KEZSEiE_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<KEZSEiE_SeriaDokumentow>(Sesja);
        }

        /// <summary>
        ///     Funkcja zwracające domyślną serie dokumentów KE-ZSEiE
        /// </summary>
        /// <param name="Sesja">Sesja</param>
        /// <returns>Dla dokumentów KE-AGD zwracana jest seria z Domyslna=True i Typ == 0</returns>
        public static KEZSEiE_SeriaDokumentow PobierzDomyslna(Session Sesja)
        {
            // The whole collection is loaded and then filtered in memory. When two series match,
            // the first one in collection order wins. When none matches, the result is null, so
            // callers must handle null.
            return
                GenerujListe(Sesja)
                    .Where(p => p.Domyslna == true && p.Typ == (Int32)TypNumeracji.Uzytkownika)
                    .FirstOrDefault();
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="IdSerii">Indentyfikator serii dokumentów</param>
        public static void Wybierz(ComboBoxEdit Lista, int IdSerii)
        {
            // Each call opens a new session, and items are appended without clearing the list.
            // Ordering by Id keeps the list order stable.
            foreach (var f in KEZSEiE_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // The selection is set just before the item is added, so the selected object is
                // the instance that ends up in the list.
                if (f.Id == IdSerii) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="Seria">Seria dokumentów dostawy inwentaryzacji</param>
        public static void Wybierz(ComboBoxEdit Lista, KEZSEiE_SeriaDokumentow Seria)
        {
            foreach (var f in KEZSEiE_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // Seria must not be null. Only its Id is compared, so an instance from any session
                // selects the matching item.
                if (f.Id == Seria.Id) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }
    }
}
