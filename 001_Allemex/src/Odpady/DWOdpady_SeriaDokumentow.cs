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
    [Persistent("dokumenty_dw_odpady_ustawienia")]
    public class DWOdpady_SeriaDokumentow : XPLiteObject
    {
        /// <summary>
        /// Optimistic locking makes XPO reject a save of an object that another session changed
        /// after it was loaded. The raw SQL in GenerujNumer does not go through this check.
        /// </summary>
        private int fId;

        private int fKolejnyNumer;

        private string fSeria;

        private string fNazwa;

        private int fTyp;

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        public DWOdpady_SeriaDokumentow()
        {
        }

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów
        /// </summary>
        /// <param name="session">Sesja</param>
        public DWOdpady_SeriaDokumentow(Session session) : base(session)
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
        ///     Funkcja odpowiedzialna za wywoływanie obiektyw klasy
        /// </summary>
        /// <returns>Zwraca pelne oznaczenie serii dokumentu</returns>
        public override string ToString()
        {
            return fSeria;
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie kolekcji serii dokumentów
        /// </summary>
        /// <param name="sesja">Sesja</param>
        /// <returns>XPCollection serii dokumentów</returns>
        public static XPCollection<DWOdpady_SeriaDokumentow> GenerujListe(Session sesja)
        {
            return new XPCollection<DWOdpady_SeriaDokumentow>(sesja);
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="IdSerii">Indentyfikator serii dokumentów</param>
        public static void Wybierz(ComboBoxEdit Lista, int IdSerii)
        {
            // Each call opens a new session, so the listed objects belong to that session and not
            // to the caller's. Items are appended and the list is not cleared first, so calling
            // this twice on one list shows every series twice. Ordering by Id keeps the list order
            // stable across calls.
            foreach (var f in GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // The selection is set just before the item is added, so the selected object is
                // the same instance that ends up in the list. If no Id matches, the current
                // selection is left as it was.
                if (f.Id == IdSerii) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="Seria">Seria dokumentów dostawy inwentaryzacji</param>
        public static void Wybierz(ComboBoxEdit Lista, DWOdpady_SeriaDokumentow Seria)
        {
            foreach (var f in GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // Seria must not be null. Only its Id is compared, so an instance from any session
                // selects the matching item.
                if (f.Id == Seria.Id) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        /// Typ dokumentu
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

        private ModelNumeracjiEnum fModelNumeracji;

        /// <summary>
        ///     Model numeracji kart BDO dokumentów serii
        /// </summary>
        public ModelNumeracjiEnum ModelNumeracji
        {
            get
            {
                return fModelNumeracji;
            }
            set
            {
                SetPropertyValue("ModelNumeracji", ref fModelNumeracji, value);
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie numeru dokumentu
        /// </summary>
        /// <param name="xDokument">Dokument dostawy</param>
        public static void GenerujNumer(xDWOdpady xDokument)
        {
            // The counter is read and then written back as two separate statements in the same
            // session. The value written is the one read plus one, and only while the counter
            // still holds the value read; otherwise it is read again.
            Session sesja = Ogolne.Narzedzia.NowaSesja();
            Int32 IdSeriaDokumentow = xDokument.Seria.Id;
            object Wartosc = sesja.ExecuteScalar("SELECT kolejny_numer FROM dokumenty_dw_odpady_ustawienia WHERE Id = @p0",
                new QueryParameterCollection(new OperandValue(IdSeriaDokumentow)));
            Int32 KolejnyNumer = Convert.ToInt32(Wartosc);
            try
            {
                // If the update throws, the error is discarded and the counter keeps its old
                // value. The number is still built below.
                while (Wartosc != null && sesja.ExecuteNonQuery("UPDATE dokumenty_dw_odpady_ustawienia SET kolejny_numer = @p0 WHERE Id = @p1 AND kolejny_numer = @p2",
                    new QueryParameterCollection(new OperandValue(KolejnyNumer + 1), new OperandValue(IdSeriaDokumentow), new OperandValue(KolejnyNumer))) == 0)
                {
                    Wartosc = sesja.ExecuteScalar("SELECT kolejny_numer FROM dokumenty_dw_odpady_ustawienia WHERE Id = @p0",
                        new QueryParameterCollection(new OperandValue(IdSeriaDokumentow)));
                    KolejnyNumer = Convert.ToInt32(Wartosc);
                }
            }
            catch
            {
            }
            try
            {
                // The series is loaded in yet another new session, by the same Id that was used
                // for the counter.
                DWOdpady_SeriaDokumentow s = Ogolne.Narzedzia.NowaSesja().FindObject<DWOdpady_SeriaDokumentow>(CriteriaOperator.Parse("Id=?", xDokument.Seria.Id));
                // Without an issue date, Numer is left unchanged but the document is still saved.
                if (xDokument.DataWystawienia != null)
                {
                    DateTime d = Convert.ToDateTime(xDokument.DataWystawienia);
                    // The month has no leading zero, and KolejnyNumer follows the series.
                    // Example: the default series "SER/" with counter 10000000 issued in month 3
                    // gives "DW/SER//10000000/3/" followed by the four-digit year. The double slash
                    // comes from the trailing slash in that default.
                    xDokument.Numer = "DW/" + s.Seria + "/" + KolejnyNumer.ToString() + "/" + d.Month.ToString() + "/" + d.Year.ToString();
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
            // A series is created only when the table has no rows at all, whatever their Typ.
            XPCollection<DWOdpady_SeriaDokumentow> ListaSerii = GenerujListe(Ogolne.Narzedzia.NowaSesja());
            if (ListaSerii.Count == 0)
            {
                // The object is created in a session from Sesja.Narzedzia, while the count above
                // used Ogolne.Narzedzia.
                DWOdpady_SeriaDokumentow nowy = new DWOdpady_SeriaDokumentow(Sesja.Narzedzia.NowaSesja());
                nowy.Nazwa = "Domyślna seria dokumentu";
                nowy.Seria = "SER/";
                // Counting starts at 10000000. Typ is not set, so it is saved as 0.
                nowy.KolejnyNumer = 10000000;
                nowy.Save();
            }
        }
    }
}
