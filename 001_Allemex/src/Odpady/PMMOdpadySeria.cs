using System;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    ///     Klasa repezentująca serię dokumentów AlleMex Odpady
    /// </summary>
    [Persistent("dokumenty_pmm_odpady_ustawienia")]
    [OptimisticLocking(true)]
    public class PMMOdpadySeria : XPLiteObject
    {
        /// <summary>
        /// Domyslna and Typ have no Persistent attribute, so their columns are named after the
        /// properties.
        /// </summary>
        private bool fDomyslna;

        private int fId;

        private int fKolejnyNumer;

        private string fNazwa;

        private string fSeria;

        /// <summary>
        /// Typ is stored through the TypNumeracji enum, unlike the int Typ fields in the other
        /// series classes.
        /// </summary>
        private TypNumeracji fTyp;

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        public PMMOdpadySeria()
        {
        }

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        /// <param name="session">Sesja</param>
        public PMMOdpadySeria(Session session) : base(session)
        {
        }

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        /// <param name="session">Sesja</param>
        /// <param name="classInfo">Informacje o klasie</param>
        protected PMMOdpadySeria(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session, classInfo)
        {
        }

        /// <summary>
        ///     Przysłonięta metoda rozszerzająca AfterConstruction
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
        ///     Opis zawierający nazwe serii
        /// </summary>
        [Persistent("opis")]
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
        ///     Oznaczenie serii dokumentu
        /// </summary>
        [Persistent("seria")]
        [Size(255)]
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
        ///     Typ numeracji dokumentów serii
        /// </summary>
        public TypNumeracji Typ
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
        private string fWystawca;

        /// <summary>
        ///     Wystawca dokumentów serii; zablokowana seria wystawcy wstrzymuje wydruk jego dokumentów
        /// </summary>
        [Size(255)]
        public string Wystawca
        {
            get
            {
                return fWystawca;
            }
            set
            {
                SetPropertyValue("Wystawca", ref fWystawca, value);
            }
        }

        private bool fBlokada;

        public bool Blokada
        {
            get
            {
                return fBlokada;
            }
            set
            {
                SetPropertyValue("Blokada", ref fBlokada, value);
            }
        }

        private int fTypDokumentu;

        /// <summary>
        ///     Rodzaj dokumentów serii: 0 wydania PMM
        /// </summary>
        public int TypDokumentu
        {
            get
            {
                return fTypDokumentu;
            }
            set
            {
                SetPropertyValue("TypDokumentu", ref fTypDokumentu, value);
            }
        }

        public override string ToString()
        {
            return Seria;
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie kolekcji serii dokumentów
        /// </summary>
        /// <param name="Sesja">Sesja</param>
        /// <returns>XPCollection serii dokumentów</returns>
        public static XPCollection<PMMOdpadySeria> GenerujListe(Session Sesja)
        {
            return new XPCollection<PMMOdpadySeria>(Sesja);
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="seria">Indentyfikator serii dokumentów</param>
        public static void Wybierz(ComboBoxEdit Lista, PMMOdpadySeria seria)
        {
            // seria must not be null. Each call opens a new session, and items are appended
            // without clearing the list.
            foreach (var f in PMMOdpadySeria.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // The selection is set just before the item is added, so the selected object is
                // the instance that ends up in the list. Only the Id is compared.
                if (f.Id == seria.Id) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="seria">Seria dokumentów dostawy inwentaryzacji</param>
        public static void Wybierz(ComboBoxEdit Lista, int seria)
        {
            // Each call opens a new session, and the list is not cleared first. Ordering by Id
            // keeps the list order stable.
            foreach (var f in PMMOdpadySeria.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                if (f.Id == seria) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za tworzenie domyślnej serii dokumentu, jeżeli ta nie istnieje
        /// </summary>
        public static void UtworzDomyslne()
        {
            // A series is created only when the table has no rows at all, whatever their Typ.
            XPCollection<PMMOdpadySeria> ListaSerii = PMMOdpadySeria.GenerujListe(Ogolne.Narzedzia.NowaSesja());
            if (ListaSerii.Count == 0)
            {
                // The object is created in a session from Sesja.Narzedzia, while the count above
                // used Ogolne.Narzedzia.
                PMMOdpadySeria nowy = new PMMOdpadySeria(Sesja.Narzedzia.NowaSesja());
                nowy.Nazwa = "Domyślna seria dokumentu";
                nowy.Seria = "SER";
                // Counting starts at 10000000. Domyslna stays false and Typ keeps the enum's
                // default value.
                nowy.KolejnyNumer = 10000000;
                nowy.Save();
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie numeru dokumentu
        /// </summary>
        /// <param name="xDokument">Dokument dostawy</param>
        public static void GenerujNumer(xPMMOdpady xDokument)
        {
            // The counter is read and then written back as two separate statements in the same
            // session. The value written is the one read plus one.
            Session sesja = Ogolne.Narzedzia.NowaSesja();
            // Here the series Id comes from the document's PMMOdpadySeria member, not from a
            // SeriaDokumentu member.
            Int32 IdSeriaDokumentow = xDokument.Seria.Id;
            Int32 KolejnyNumer = Convert.ToInt32(sesja.ExecuteScalar("SELECT kolejny_numer FROM dokumenty_pmm_odpady_ustawienia WHERE Id = @p0",
                new QueryParameterCollection(new OperandValue(IdSeriaDokumentow))));
            try
            {
                // If the update throws, the error is discarded and the counter keeps its old
                // value. The number is still built below.
                sesja.ExecuteNonQuery("UPDATE dokumenty_pmm_odpady_ustawienia SET kolejny_numer = @p0 WHERE Id = @p1",
                    new QueryParameterCollection(new OperandValue(KolejnyNumer + 1), new OperandValue(IdSeriaDokumentow)));
            }
            catch
            {
            }
            try
            {
                // The series is loaded in a new session, by the same Id that was used for the
                // counter.
                PMMOdpadySeria s = Ogolne.Narzedzia.NowaSesja().FindObject<PMMOdpadySeria>(CriteriaOperator.Parse("Id=?", xDokument.Seria.Id));
                // Without an issue date, Numer is left unchanged but the document is still saved.
                if (xDokument.DataWystawienia != null)
                {
                    DateTime d = Convert.ToDateTime(xDokument.DataWystawienia);
                    // The month has no leading zero, and KolejnyNumer follows the series.
                    // Example: series "SER" with counter 15 issued in month 7 gives "PMM/SER/15/7/"
                    // followed by the four-digit year.
                    xDokument.Numer = "PMM/" + s.Seria + "/" + KolejnyNumer.ToString() + "/" + d.Month.ToString() + "/" + d.Year.ToString();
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
    }
}
