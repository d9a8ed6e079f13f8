/*
 * Stores a PDS document series as one XPO row in table dokumenty_pds_ustawienia: series mark,
 * description, next-number counter, default flag, numbering type, source and target warehouse,
 * accounting register and six account strings. GenerujListe loads every series for a given
 * session. UtworzDomyslne uses it to seed one series when the table is empty. Both Wybierz
 * overloads use it to fill a ComboBoxEdit ordered by Id and select the entry whose Id matches. The
 * combo entries belong to the session returned by Ogolne.Narzedzia.NowaSesja, not to any session
 * of the caller.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dokumenty;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    ///     Klasa repezentująca serię dokumentów AlleMex PDS
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pds_ustawienia")]
    public class PDS_SeriaDokumentow : XPLiteObject
    {
        /// <summary>
        /// Backing field for the key; with Key(true) XPO generates the value when a new series is
        /// first saved.
        /// </summary>
        private int fId;

        /// <summary>
        /// Backing field for the counter stored in column kolejny_numer.
        /// </summary>
        private int fKolejnyNumer;

        private string fNazwa;

        private string fSeria;

        private bool fDomyslna;

        private int fTypNumeracji;

        /// <summary>
        /// Backing fields from here down are set directly by their properties, without
        /// SetPropertyValue.
        /// </summary>
        private Magazyn fMagazynZrodlowy;

        private Magazyn fMagazynDocelowy;

        private string fRejestrKsiegowy;

        private string fKonto_PW_WN;

        private string fKonto_PW_MA;

        private string fKonto_RW_WN1;

        private string fKonto_RW_MA1;

        private string fKonto_RW_WN2;

        private string fKonto_RW_MA2;

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów PDS
        /// </summary>
        public PDS_SeriaDokumentow()
        {
        }

        /// <summary>
        ///     Deklaracja klasy odpowiedzialnej za serię dokumentów PDS
        /// </summary>
        /// <param name="session">Sesja</param>
        public PDS_SeriaDokumentow(Session session) : base(session)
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
                // SetPropertyValue stores the value and raises XPO's change notification for the
                // named property.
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
        ///     Domyślna seria dokumentu na formatce dokumentu PDS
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
        /// Integer numbering type with no Persistent attribute, so its column takes the property
        /// name; a new series keeps 0 unless set.
        /// </summary>
        public int TypNumeracji
        {
            get
            {
                return fTypNumeracji;
            }
            set
            {
                SetPropertyValue("TypNumeracji", ref fTypNumeracji, value);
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

        public Magazyn MagazynZrodlowy
        {
            get
            {
                return fMagazynZrodlowy;
            }
            set
            {
                // Plain assignment, unlike the properties above, so no property-changed
                // notification is raised when the warehouse changes.
                fMagazynZrodlowy = value;
            }
        }

        public Magazyn MagazynDocelowy
        {
            get
            {
                return fMagazynDocelowy;
            }
            set
            {
                fMagazynDocelowy = value;
            }
        }

        /// <summary>
        /// Size(255) caps the stored column length at 255 characters; the same holds for each
        /// account string below.
        /// </summary>
        [Size(255)]
        public String RejestrKsiegowy
        {
            get
            {
                return fRejestrKsiegowy;
            }
            set
            {
                fRejestrKsiegowy = value;
            }
        }

        [Size(255)]
        public String Konto_PW_WN
        {
            get
            {
                return fKonto_PW_WN;
            }
            set
            {
                fKonto_PW_WN = value;
            }
        }

        [Size(255)]
        public String Konto_PW_MA
        {
            get
            {
                return fKonto_PW_MA;
            }
            set
            {
                fKonto_PW_MA = value;
            }
        }

        [Size(255)]
        public String Konto_RW_WN1
        {
            get
            {
                return fKonto_RW_WN1;
            }
            set
            {
                fKonto_RW_WN1 = value;
            }
        }

        [Size(255)]
        public String Konto_RW_MA1
        {
            get
            {
                return fKonto_RW_MA1;
            }
            set
            {
                fKonto_RW_MA1 = value;
            }
        }

        [Size(255)]
        public String Konto_RW_WN2
        {
            get
            {
                return fKonto_RW_WN2;
            }
            set
            {
                fKonto_RW_WN2 = value;
            }
        }

        [Size(255)]
        public String Konto_RW_MA2
        {
            get
            {
                return fKonto_RW_MA2;
            }
            set
            {
                fKonto_RW_MA2 = value;
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za tworzenie domyślnej serii dokumentu, jeżeli ta nie istnieje
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Reading Count below makes the collection load the rows from its session.
            XPCollection<PDS_SeriaDokumentow> ListaSerii = PDS_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja());
            // A series is created only when the table holds no rows at all; any existing row,
            // default or not, stops the seeding.
            if (ListaSerii.Count == 0)
            {
                // The new object lives in the session from Sesja.Narzedzia.NowaSesja, not in the
                // one used for the count above.
                PDS_SeriaDokumentow nowy = new PDS_SeriaDokumentow(Sesja.Narzedzia.NowaSesja());
                nowy.Nazwa = "Domyślna seria dokumentu";
                nowy.Seria = "SER";
                // Counting starts at 10000000; Domyslna stays false, TypNumeracji stays 0 and both
                // warehouses stay unset, since none is assigned here.
                nowy.KolejnyNumer = 10000000;
                // Save writes the row, and the database assigns Id at that point.
                nowy.Save();
            }
        }

        /// <summary>
        ///     Funkcja odpowiedzialna za generowanie kolekcji serii dokumentów
        /// </summary>
        /// <param name="Sesja">Sesja</param>
        /// <returns>XPCollection serii dokumentów</returns>
        public static XPCollection<PDS_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // No criteria are given, so the collection covers every row of the table, loaded
            // lazily on first access.
            return new XPCollection<PDS_SeriaDokumentow>(Sesja);
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="Seria">Indentyfikator serii dokumentów</param>
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            // Sorted by ascending Id; entries are appended to whatever the combo already holds, so
            // calling this twice lists every series twice.
            foreach (var f in PDS_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // When no series has the given Id, SelectedItem is left as it was.
                if (f.Id == Seria) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }

        /// <summary>
        ///     Funkcja wypełniająca listę na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="Lista">Lista do wypełnienia</param>
        /// <param name="Seria">Seria dokumentów dostawy inwentaryzacji</param>
        public static void Wybierz(ComboBoxEdit Lista, PDS_SeriaDokumentow Seria)
        {
            foreach (var f in PDS_SeriaDokumentow.GenerujListe(Ogolne.Narzedzia.NowaSesja()).OrderBy(p => p.Id))
            {
                // Seria is dereferenced on each pass, so a null argument throws
                // NullReferenceException as soon as the table has at least one row; with an empty
                // table nothing is thrown.
                if (f.Id == Seria.Id) Lista.SelectedItem = f;
                Lista.Properties.Items.Add(f);
            }
        }
    }
}
