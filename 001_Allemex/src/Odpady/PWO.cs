/*
 * Defines XPO persistent rows for four kinds of document series, along with static helpers that
 * seed them, list them, select them in a DevExpress combo box and hand out document numbers. Each
 * row keeps a KolejnyNumer counter holding the next number to issue. GenerujNumer reloads the
 * document's series by Id through Sesja.Instancja and fills Numer only when it is an empty string.
 * It then increments the counter and saves the series. The PWO and FPOM variants build numbers
 * from the Seria prefix, the counter and a month/year stamp, while the PZSprzet and KEO variants
 * pick the format from a TypNumeracji value and leave Seria out.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Series row for PWO documents, mapped to table dokumenty_pwo_ustawienia. With
    /// OptimisticLocking, saving a row that another session changed since loading fails instead of
    /// overwriting it, so a concurrent change to KolejnyNumer surfaces as a failed save.
    /// </summary>
    [PersistentAttribute("dokumenty_pwo_ustawienia"), OptimisticLocking(true)]
    public class PWO_SeriaDokumentow : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        bool fDomyslna;
        int fKolejnyNumer;
        Dodatki.TypNumeracji fTyp;
        public PWO_SeriaDokumentow() { }
        public PWO_SeriaDokumentow(Session session) : base(session) { }
        /// <summary>
        /// XPO runs this only for newly created objects, not for rows loaded from the database, so
        /// these defaults apply just to new series: empty prefix, numbering type Uzytkownika and
        /// counter 0.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Seria = "";
            Domyslna = false;
            KolejnyNumer = 0;
            Typ = Dodatki.TypNumeracji.Uzytkownika;
        }
        /// <summary>
        /// Key(true) lets XPO generate the key value on insert.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }        
        /// <summary>
        /// Stored in column opis; ToString returns it, so combo boxes display this text.
        /// </summary>
        [PersistentAttribute("opis"), Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [PersistentAttribute("seria"), Size(255)]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
        public bool Domyslna { get => fDomyslna; set => SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); }
        /// <summary>
        /// Holds the number the next GenerujNumer call hands out; it is incremented after use, so a
        /// value of 1 means the next document gets 1.
        /// </summary>
        [PersistentAttribute("kolejny_numer")]
        public int KolejnyNumer { get => fKolejnyNumer; set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        public Dodatki.TypNumeracji Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
        public override string ToString()
        {
            return Nazwa;
        }
        /// <summary>
        /// Returns an XPCollection over every PWO series in the given session; Wybierz later
        /// selects among items of this type by Id.
        /// </summary>
        public static XPCollection<PWO_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<PWO_SeriaDokumentow>(Sesja);
        }
        /// <summary>
        /// Matches by Id rather than by reference, so a series object loaded in another session
        /// still finds its list entry; when nothing matches, FirstOrDefault yields null and null is
        /// assigned. A null xSeria throws inside the lambda.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PWO_SeriaDokumentow xSeria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<PWO_SeriaDokumentow>().Where(p => p.Id == xSeria.Id).FirstOrDefault();
        }
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int xSeria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<PWO_SeriaDokumentow>().Where(p => p.Id == xSeria).FirstOrDefault();
        }

        /// <summary>
        /// Creates and saves the built-in PWO series through Sesja.Instancja: prefix PWO, flagged
        /// as default, numbering starting at 1.
        /// </summary>
        public static void UtworzDomyslne()
        {
            XPCollection<PWO_SeriaDokumentow> Seria = new XPCollection<PWO_SeriaDokumentow>(Sesja.Instancja);

            PWO_SeriaDokumentow seria = new PWO_SeriaDokumentow(Sesja.Instancja);
            seria.Id = 0;
            seria.Nazwa = "Przychód Wewnętrzny Odpadów";
            seria.Seria = "PWO";
            seria.Domyslna = true;
            seria.KolejnyNumer = 1;            
            seria.Save();
        }
                        
        /// <summary>
        /// Only an empty Numer is filled; any other value, null included, returns with the document
        /// untouched. The series must exist in Sesja.Instancja, because a null lookup result fails
        /// as soon as its members are read.
        /// </summary>
        public static void GenerujNumer(xPWO xDokument)
        {
            if (xDokument.Numer != "")
                return;

            PWO_SeriaDokumentow xSeria = Sesja.Instancja.Query<PWO_SeriaDokumentow>().Where(p => p.Id == xDokument.Seria.Id).FirstOrDefault();
            dynamic seria = xSeria;
            // Example: Seria "PWO" with KolejnyNumer 5 gives "PWO/5/" followed by the two-digit
            // month and four-digit year of DataUtworzenia, while an empty Seria gives just "5".
            // Inside "MM/yyyy" the slash is the current culture's date separator, not a literal
            // slash.
            xDokument.Numer = seria.Seria + (seria.Seria == "" ? seria.KolejnyNumer.ToString() : "/" + seria.KolejnyNumer.ToString() + "/" + xDokument.DataUtworzenia.ToString("MM/yyyy"));
            // Incremented only after the number is built, so the counter holds the next unused
            // value; saving commits it through Sesja.Instancja, while the document itself is not
            // saved here.
            seria.KolejnyNumer++;
            seria.Save();
        }
        
    }

    /// <summary>
    /// Series row for PZSprzet documents; with no PersistentAttribute, XPO uses its default table
    /// and column names. Numbers come from TypNumeracji and the counter only, while Seria, the
    /// account fields, RejestrKsiegowy and Kontrahent are stored settings that this class does not
    /// read.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZSprzet_SeriaDokumentow : XPLiteObject
    {
        int fId;
        string fNazwa;
        Dodatki.TypNumeracji fTypNumeracji;
        int fKolejnyNumer;
        string fSeria;
        string fKonto_WN;
        string fKonto_MA;
        string fRejestrKsiegowy;
        Allemex.Kontrahenci.xKontrahent fKontrahent;

        public PZSprzet_SeriaDokumentow() : base() { }
        public PZSprzet_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() => base.AfterConstruction();

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        [DisplayName("Typ numeracji")]
        public Dodatki.TypNumeracji TypNumeracji { get => fTypNumeracji; set => SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        public int KolejnyNumer { get => fKolejnyNumer; set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        [Size(255)]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }

        [Size(255)]
        public string Konto_WN { get => fKonto_WN; set => SetPropertyValue(nameof(Konto_WN), ref fKonto_WN, value); }

        [Size(255)]
        public string Konto_MA { get => fKonto_MA; set => SetPropertyValue(nameof(Konto_MA), ref fKonto_MA, value); }


        [Size(255)]
        public string RejestrKsiegowy { get => fRejestrKsiegowy; set => SetPropertyValue(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>
        /// Returns whichever row the query yields first, or null when the table is empty; this
        /// class has no default flag, so with several rows any of them may come back.
        /// </summary>
        public static PZSprzet_SeriaDokumentow PobierzDomyslna()
        {
            return Sesja.Instancja.Query<PZSprzet_SeriaDokumentow>().FirstOrDefault();
        }


        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<PZSprzet_SeriaDokumentow> GenerujListe(Session sesja)
        {
            return new XPCollection<PZSprzet_SeriaDokumentow>(sesja);
        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PZSprzet_SeriaDokumentow seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<PZSprzet_SeriaDokumentow>().Where(p => p.Id == seria.Id).FirstOrDefault();
        }

        /// <summary>
        /// Seeds only into an empty table: if any series exists, it returns. The new row gets
        /// prefix PZ and a Konto_WN value, while TypNumeracji and KolejnyNumer keep their field
        /// defaults because AfterConstruction sets nothing.
        /// </summary>
        public static void UtworzDomyslne()
        {
            XPCollection<PZSprzet_SeriaDokumentow> Seria = new XPCollection<PZSprzet_SeriaDokumentow>(Sesja.Instancja);
            if (Seria.Count > 0)
                return;

            PZSprzet_SeriaDokumentow seria = new PZSprzet_SeriaDokumentow(Sesja.Instancja);
            seria.Id = 0;
            seria.Nazwa = "Przychód Zewnętrzny / Darmowe";
            seria.Seria = "PZ";
            seria.Konto_WN = "K/D/015 - Javel\\Darmowe_usługi";                     
            seria.Save();
        }

        /// <summary>
        /// Uses the same empty-Numer rule and series lookup as the PWO variant, but the format
        /// follows TypNumeracji and no prefix is added.
        /// </summary>
        public static void GenerujNumer(PZSprzet xDokument)
        {            
            if (xDokument.Numer != "")
                return;

            PZSprzet_SeriaDokumentow xSeria = Sesja.Instancja.Query<PZSprzet_SeriaDokumentow>().Where(p => p.Id == xDokument.Seria.Id).FirstOrDefault();

            switch (xSeria.TypNumeracji)
            {
                // Uzytkownika returns before the counter moves, so such a series leaves Numer
                // empty and consumes no numbers.
                case Allemex.Dodatki.TypNumeracji.Uzytkownika:
                    return;
                // Example with KolejnyNumer 7: Miesieczna gives "7/" plus month and year joined by
                // a literal dot, and Roczna gives "7/" plus the year. Nothing here resets the
                // counter when the month or year changes.
                case Allemex.Dodatki.TypNumeracji.Miesieczna:
                    xDokument.Numer = xSeria.KolejnyNumer + "/" + xDokument.DataWystawienia.ToString("MM.yyyy");
                    break;
                case Allemex.Dodatki.TypNumeracji.Roczna:
                    xDokument.Numer = xSeria.KolejnyNumer + "/" + xDokument.DataWystawienia.Year;
                    break;
            }

            // A TypNumeracji value matched by no case leaves Numer empty but still reaches this
            // increment.
            xSeria.KolejnyNumer++;
            xSeria.Save();
        }

    }


    /// <summary>
    /// Series row for FPOM documents, mapped to dokumenty_fpo_ustawienia. TypNumeracji is a plain
    /// int here and GenerujNumer does not read it; the number format depends only on Seria.
    /// </summary>
    [PersistentAttribute("dokumenty_fpo_ustawienia"), OptimisticLocking(true)]
    public class xFPOM_SeriaDokumentow : XPLiteObject
    {
        int fId;
        int fKolejnyNumer;
        string fSeria;
        bool fDomyslna;
        string fNazwa;
        string fKomentarz;
        int fTypNumeracji;
        string fRejestrKsiegowy;
        string fKonto_WN;        
        string fKonto_MA;        
        string fKonto_WN2;   
        string fKonto_MA2;
        public xFPOM_SeriaDokumentow() { }
        public xFPOM_SeriaDokumentow(Session session) : base(session) { }
        /// <summary>
        /// Only Domyslna and KolejnyNumer get defaults, so Seria stays null on a new object until
        /// it is set.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Domyslna = false;
            KolejnyNumer = 0;
        }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        [PersistentAttribute("kolejny_numer")]
        public int KolejnyNumer { get => fKolejnyNumer; set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        [Size(255), PersistentAttribute("seria")]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
        [PersistentAttribute("domyslna")]
        public bool Domyslna { get => fDomyslna; set => SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); }
        [Size(255), PersistentAttribute("opis")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(512), PersistentAttribute("komentarz")]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }                
        public override string ToString()
        {
            return Nazwa;
        }
        public int TypNumeracji { get => fTypNumeracji; set => SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        [Size(255)]
        public string RejestrKsiegowy { get => fRejestrKsiegowy; set => SetPropertyValue(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        [Size(255)]
        public string Konto_WN { get => fKonto_WN; set => SetPropertyValue(nameof(Konto_WN), ref fKonto_WN, value); }
        [Size(255)]
        public string Konto_MA { get => fKonto_MA; set => SetPropertyValue(nameof(Konto_MA), ref fKonto_MA, value); }
        [Size(255)]
        public string Konto_WN2 { get => fKonto_WN2; set => SetPropertyValue(nameof(Konto_WN2), ref fKonto_WN2, value); }
        [Size(255)]
        public string Konto_MA2 { get => fKonto_MA2; set => SetPropertyValue(nameof(Konto_MA2), ref fKonto_MA2, value); }
        /// <summary>
        /// Single throws when no series, or more than one, has Domyslna set, so exactly one default
        /// row must exist in the session.
        /// </summary>
        public static xFPOM_SeriaDokumentow PobierzDomyslna(Session sesja)
        {
            return sesja.Query<xFPOM_SeriaDokumentow>().Where(p => p.Domyslna).Single();
        }
        public static xFPOM_SeriaDokumentow PobierzDomyslna()
        {
            return PobierzDomyslna(Sesja.Instancja);
        }
        public static XPCollection<xFPOM_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<xFPOM_SeriaDokumentow>(Sesja, true);
        }
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<xFPOM_SeriaDokumentow>().Where(p => p.Id == seria).FirstOrDefault();
        }
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xFPOM_SeriaDokumentow seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<xFPOM_SeriaDokumentow>().Where(p => p.Id == seria.Id).FirstOrDefault();
        }
        /// <summary>
        /// Follows the PWO flow: only an empty Numer is filled, the series is reloaded by Id
        /// through Sesja.Instancja, then the counter advances and is saved.
        /// </summary>
        public static void GenerujNumer(xFPOM xDokument)
        {
            if (xDokument.Numer != "")
                return;

            xFPOM_SeriaDokumentow xSeria = Sesja.Instancja.Query<xFPOM_SeriaDokumentow>().Where(p => p.Id == xDokument.Seria.Id).FirstOrDefault();
            // Example: Seria "FPO" with KolejnyNumer 3 gives "FPO/3/" plus month and year from
            // DataWystawienia, and an empty Seria gives "3". A null Seria is not equal to "", so
            // it takes the slashed branch with nothing before the first slash.
            xDokument.Numer = xSeria.Seria + (xSeria.Seria == "" ? xSeria.KolejnyNumer.ToString() : "/" + xSeria.KolejnyNumer.ToString() + "/" + xDokument.DataWystawienia.ToString("MM/yyyy"));
            xSeria.KolejnyNumer++;
            xSeria.Save();
        }
        public static void UtworzDomyslne()
        {
            // tworzymy seria dokumentów

            XPCollection<xFPOM_SeriaDokumentow> Seria = new XPCollection<xFPOM_SeriaDokumentow>(Sesja.Instancja);
            // Returns when any series exists, so seeding runs only on an empty table; the seeded
            // row becomes the single default that PobierzDomyslna requires.
            if (Seria.Count > 0)
                return;

            xFPOM_SeriaDokumentow seria = new xFPOM_SeriaDokumentow(Sesja.Instancja);
            seria.Id = 0;
            seria.Nazwa = "FPO";
            seria.Domyslna = true;
            seria.Save();
        }

    }

    /// <summary>
    /// Series row for KEO documents, mapped to dokumenty_keo_ustawienia. Numbering works like the
    /// PZSprzet variant, choosing the format from Typ, and new rows get Oddzial set to true.
    /// </summary>
    [PersistentAttribute("dokumenty_keo_ustawienia"), OptimisticLocking(true)]
    public class xKEO_SeriaDokumentow : XPLiteObject
    {
        int fId;
        string fNazwa;
        int fKolejnyNumer;
        string fSeria;
        bool fDomyslna;
        Dodatki.TypNumeracji fTyp;
        bool fOddzial;
        public xKEO_SeriaDokumentow() { }
        public xKEO_SeriaDokumentow(Session session) : base(session) { }
        string fOpisPZwPrzekazaniaOdpadow;
        /// <summary>The description of the PZ made when waste of the series' cards is handed over; "$objaśnienia$" stands for the method's description.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string OpisPZwPrzekazaniaOdpadow { get { return fOpisPZwPrzekazaniaOdpadow; } set { SetPropertyValue<string>("OpisPZwPrzekazaniaOdpadow", ref fOpisPZwPrzekazaniaOdpadow, value); } }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Seria = "";
            Domyslna = false;
            KolejnyNumer = 0;
            Typ = Dodatki.TypNumeracji.Uzytkownika;
            Oddzial = true;
        }
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        [PersistentAttribute("opis"), Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [PersistentAttribute("kolejny_numer")]
        public int KolejnyNumer { get => fKolejnyNumer; set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        [PersistentAttribute("seria"), Size(255)]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
        [PersistentAttribute("domyslna")]
        public bool Domyslna { get => fDomyslna; set => SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); }
        public Dodatki.TypNumeracji Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
        public override string ToString()
        {
            return Nazwa;
        }

        public bool Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        #region ==================== METODY ZEWNĘTRZNE ====================                
        /// <summary>
        /// Single requires exactly one row with Domyslna set; UtworzDomyslne makes the Raporty
        /// series that default.
        /// </summary>
        public static xKEO_SeriaDokumentow PobierzDomyslna(Session sesja)
        {
            return sesja.Query<xKEO_SeriaDokumentow>().Where(p => p.Domyslna).Single();
        }
        public static xKEO_SeriaDokumentow PobierzDomyslna()
        {
            return PobierzDomyslna(Sesja.Instancja);
        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xKEO_SeriaDokumentow seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<xKEO_SeriaDokumentow>().Where(p => p.Id == seria.Id).FirstOrDefault();
        }
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<xKEO_SeriaDokumentow>().Where(p => p.Id == seria).FirstOrDefault();
        }
        public static XPCollection<xKEO_SeriaDokumentow> UtworzListe(Session Sesja)
        {
            return new XPCollection<xKEO_SeriaDokumentow>(Sesja, true);
        }
        /// <summary>
        /// Seeds two yearly series without checking for existing rows; only Raporty is flagged as
        /// default. Komisje starts its counter at 0 and Raporty at 1, so their first numbers begin
        /// "0/" and "1/" respectively.
        /// </summary>
        public static void UtworzDomyslne()
        {
            xKEO_SeriaDokumentow seria = new xKEO_SeriaDokumentow(Sesja.Instancja);

            seria.Id = 1;
            seria.Nazwa = "Komisje";
            seria.Seria = "KEO";
            seria.Typ = Dodatki.TypNumeracji.Roczna;
            seria.Domyslna = false;
            seria.KolejnyNumer = 0;
            seria.Save();

            seria = new xKEO_SeriaDokumentow(Sesja.Instancja);
            seria.Id = 2;
            seria.Nazwa = "Raporty";
            seria.Seria = "RWR";
            seria.Typ = Dodatki.TypNumeracji.Roczna;
            seria.Domyslna = true;
            seria.KolejnyNumer = 1;
            seria.Save();
        }
        /// <summary>
        /// Same flow as the PZSprzet variant: only an empty Numer is filled, the series is looked
        /// up by Id through Sesja.Instancja, Typ picks the format, and Uzytkownika returns before
        /// counting.
        /// </summary>
        public static void GenerujNumer(xKEO xDokument)
        {
            if (xDokument.Numer != "")
                return;

            xKEO_SeriaDokumentow xSeria = Sesja.Instancja.Query<xKEO_SeriaDokumentow>().Where(p => p.Id == xDokument.Seria.Id).FirstOrDefault();

            switch (xSeria.Typ)
            {
                case Dodatki.TypNumeracji.Uzytkownika:
                    return;
                case Dodatki.TypNumeracji.Miesieczna:
                    xDokument.Numer = xSeria.KolejnyNumer + "/" + xDokument.DataWystawienia.ToString("MM.yyyy");
                    break;
                // With KolejnyNumer 12 this yields "12/" plus the year; the Seria prefix, such as
                // KEO or RWR, is not part of the number.
                case Dodatki.TypNumeracji.Roczna:
                    xDokument.Numer = xSeria.KolejnyNumer + "/" + xDokument.DataWystawienia.Year;
                    break;
            }

            // The counter is not reset when a new year or month starts, and a Typ value matched by
            // no case still advances it while Numer stays empty.
            xSeria.KolejnyNumer++;
            xSeria.Save();
        }
        #endregion
    }
}
