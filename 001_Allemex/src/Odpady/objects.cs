/*
 * Defines DevExpress XPO persistent objects for the waste module: document lines tied to an
 * RWSprzet document, numbering series that fill a document's Numer, and balance rows and
 * user-entered rows attached to xKEO cards. The lines and card rows reach their owners through
 * two-sided XPO associations, so setting Dokument also places the row in the owner's collection.
 * The two xKEO row classes map to explicitly named tables and columns; properties without a
 * Persistent attribute keep their own names as columns. A series can only number a document once
 * it is saved (Id of at least 1) and has a non-empty Seria. A balance row can only be imported
 * after ZrodloImportu and DataKontroliDo are set.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady {
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock column and throws on save when another session
    /// changed the row since it was loaded, instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class RWSprzet_Pozycja : XPLiteObject {
        /// <summary>
        /// Backing field for the key; because of Key(true) the database assigns it on the first
        /// save, so a new line has Id 0 until then.
        /// </summary>
        int fId;
        /// <summary>
        /// Nowa, Zmodyfikowana and Flaga are not stored: each new or reloaded object starts with
        /// them false, and only code in the same session sees what was set.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }
        [NonPersistent]
        public bool Zmodyfikowana { get; set; }
        [NonPersistent]
        public bool Flaga { get; set; }
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        /// <summary>
        /// The association name must match the one on the RWSprzet side; setting Dokument adds this
        /// line to that document's collection, and setting it to null removes it.
        /// </summary>
        RWSprzet fDokument;
        [Association("RWSprzet-RWSprzet_Pozycja")]
        public RWSprzet Dokument { get { return fDokument; } set { SetPropertyValue<RWSprzet>("Dokument", ref fDokument, value); } }
        /// <summary>
        /// Stored per line, separate from any date on the owning document; nothing here copies one
        /// into the other.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }
        Magazyn fMagazyn;
        public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); } }
        /// <summary>
        /// Plain reference without an association, so a Kontener has no collection of the lines
        /// that point to it.
        /// </summary>
        Kontener fKontener;
        /// <summary>
        /// DisplayName sets only the caption a bound grid or editor shows; the stored column is
        /// still named by the property.
        /// </summary>
        [DisplayName("Kontener")]
        public Kontener Kontener { get { return fKontener; } set { SetPropertyValue<Kontener>("Kontener", ref fKontener, value); } }
        /// <summary>
        /// Size(255) fixes the length of the column XPO creates; the other Size values below do the
        /// same for their columns.
        /// </summary>
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); } }
        [NonPersistent]
        public string DaneTowaru {
            get {
                return NazwaTowaru;
            }
        }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the database; here it adds nothing to the base behavior.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();
        int fLp;
        /// <summary>
        /// Ordinal of the line within its document; nothing in this class numbers or renumbers it.
        /// </summary>
        public int Lp { get { return fLp; } set { SetPropertyValue<int>("Lp", ref fLp, value); } }
        string fNumerGrupy;
        [Size(255)]
        public string NumerGrupy { get { return fNumerGrupy; } set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); } }
        string fNazwaGrupy;
        [Size(512)]
        public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); } }
        string fNumerRodzaju;
        [Size(255)]
        public string NumerRodzaju { get { return fNumerRodzaju; } set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); } }
        string fNazwaRodzaju;
        [Size(512)]
        public string NazwaRodzaju { get { return fNazwaRodzaju; } set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); } }
        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
        string fJednostka;
        [Size(20)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); } }
        /// <summary>
        /// Quantity, price and cost are decimals, so sums over lines carry no binary rounding;
        /// units come from Jednostka as entered.
        /// </summary>
        decimal fIloscTowaru;
        public decimal IloscTowaru { get { return fIloscTowaru; } set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); } }
        decimal fCenaNetto;
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); } }
        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy { get { return fKosztMagazynowy; } set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); } }
        string fIndeksMagazynowy;
        [Size(255)]
        public string IndeksMagazynowy { get { return fIndeksMagazynowy; } set { SetPropertyValue<string>("IndeksMagazynowy", ref fIndeksMagazynowy, value); } }
        /// <summary>
        /// Link to a waste card without an association, so the xKEO side has no collection of the
        /// RWSprzet lines that reference it.
        /// </summary>
        xKEO fKEO;
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); } }
        /// <summary>
        /// Size(-1) makes an unlimited-length column; Delayed means the text is read from the
        /// database only on first access, through XPO's delayed-value storage instead of a backing
        /// field.
        /// </summary>
        [Size(-1), Delayed]
        public string Komentarz { get { return GetDelayedPropertyValue<string>("Komentarz"); } set { SetDelayedPropertyValue<string>("Komentarz", value); } }

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session; the session
        /// overload binds it to the given one.
        /// </summary>
        public RWSprzet_Pozycja() : base() {
        }
        /// <summary>
        /// Objects must be created in the session that will save them, because XPO refuses
        /// references across sessions.
        /// </summary>
        public RWSprzet_Pozycja(Session session) : base(session) {
        }
        /// <summary>Deletes the line (its document's Usun removes each line this way before itself).</summary>
        public static void Usun(RWSprzet_Pozycja Pozycja) => Pozycja.Delete();
    
        /// <summary>
        /// KodTowaru and the four aliases below are read-only, unstored views of stored fields
        /// (IndeksMagazynowy, NazwaRodzaju, IloscTowaru, KodOdpadu, NumerGrupy) under other names,
        /// so they change whenever those fields do.
        /// </summary>
        [NonPersistent]
        public string KodTowaru => IndeksMagazynowy;
        [NonPersistent]
        public string RodzajOdpadu => NazwaRodzaju;
        [NonPersistent]
        public decimal Ilosc => IloscTowaru;
        [NonPersistent]
        public string RodzajOdpaduOznaczKod => KodOdpadu;
        [NonPersistent]
        public string GrupaTowaru => NumerGrupy;
    }

    [OptimisticLocking(true)]
    public partial class RWSprzet_Seria : XPLiteObject {
        /// <summary>The table the series are stored in, as the number generator names it.</summary>
        public const string NazwaTabeli = "RWSprzet_Seria";
        /// <summary>
        /// Backing field for the printout key described on the property.
        /// </summary>
        int fInformacjeDodatkowe1;
        /// <summary>The key of the printout (Allemex.Modele.Syfon.Wydruki) the series prints with.</summary>
        public int InformacjeDodatkowe1 { get { return fInformacjeDodatkowe1; } set { SetPropertyValue<int>("InformacjeDodatkowe1", ref fInformacjeDodatkowe1, value); } }
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }
        /// <summary>
        /// The series code passed to the number generator; GenerujNumer refuses to run when it is
        /// empty.
        /// </summary>
        string fSeria;
        [Size(255)]
        public string Seria { get { return fSeria; } set { SetPropertyValue<string>("Seria", ref fSeria, value); } }
        /// <summary>
        /// Stored counter; GenerujNumer below does not read it and leaves numbering to the
        /// generator.
        /// </summary>
        int fKolejnyNumer;
        public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); } }
        string fKonto_WN;
        [Size(255)]
        public string Konto_WN { get { return fKonto_WN; } set { SetPropertyValue<string>("Konto_WN", ref fKonto_WN, value); } }
        string fKonto_MA;
        [Size(255)]
        public string Konto_MA { get { return fKonto_MA; } set { SetPropertyValue<string>("Konto_MA", ref fKonto_MA, value); } }
        string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy { get { return fRejestrKsiegowy; } set { SetPropertyValue<string>("RejestrKsiegowy", ref fRejestrKsiegowy, value); } }
        /// <summary>
        /// Numbering type from the shared helpers, stored as the enum's underlying value.
        /// </summary>
        Allemex.Dodatki.TypNumeracji fTyp;
        public Allemex.Dodatki.TypNumeracji Typ { get { return fTyp; } set { SetPropertyValue<Allemex.Dodatki.TypNumeracji>("Typ", ref fTyp, value); } }

        /// <summary>
        /// Combo box items show their ToString, so this is the text a user sees for a series; a
        /// null Nazwa shows as blank.
        /// </summary>
        public override string ToString() {
            return Nazwa;
        }

        /// <summary>
        /// Each call opens a fresh session through Program.NoweSpojenie and returns every series
        /// without any filter; the collection loads on first access, and its objects belong to that
        /// new session.
        /// </summary>
        public static XPCollection<RWSprzet_Seria> GenerujListe() {
            Session Sesja = Program.NoweSpojenie();
            return new XPCollection<RWSprzet_Seria>(Sesja);
        }

        /// <summary>
        /// Selects the combo item for a series by comparing Ids rather than references, so a series
        /// loaded in another session still matches. With items of Id 3 and 7 and a Seria of Id 7,
        /// SelectedIndex becomes 1.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, RWSprzet_Seria Seria) {
            // A null list or an empty one is left as it is.
            if (Lista == null) return;
            if (Lista.Properties.Items.Count < 1) return;
            // With no series given, the first item is selected as the default.
            if (Seria == null) {
                Lista.SelectedIndex = 0;
                return;
            }
            for (int i = 0; i < Lista.Properties.Items.Count; i++) {
                // Items that are not series are skipped; if no item has the Id, the current
                // selection stays unchanged.
                RWSprzet_Seria rrSeria = Lista.Properties.Items[i] as RWSprzet_Seria;
                if (rrSeria == null) continue;
                if (rrSeria.Id == Seria.Id) {
                    Lista.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the document's Numer from the generator for its chosen series and does not save
        /// the document. Each failed check shows a message and returns, leaving any earlier number
        /// in place.
        /// </summary>
        public static void GenerujNumer(RWSprzet xDokument) {
            if (xDokument == null) return;
            // A missing series or one with Id 0 (never saved) cannot be numbered.
            if (xDokument.SeriaNumeracji == null || xDokument.SeriaNumeracji.Id < 1) {
                System.Windows.Forms.MessageBox.Show("Nie wybrano serii dok." + Environment.NewLine + "Nie można wygenerować numeru", "UWAGA!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The series code is the generator's key, so an empty one stops here as well.
            if (string.IsNullOrEmpty(xDokument.SeriaNumeracji.Seria)) {
                System.Windows.Forms.MessageBox.Show("Nie ustalono serii dok." + Environment.NewLine + "Nie można wygenerować numeru", "UWAGA!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The number is generated for today's date, not for any date on the document, using
            // this class's table name and the series code.
            string Numer = Allemex.Dodatki.GeneratoryBD.Generator_NumeracjaDokumentow(DateTime.Now.Date, Allemex.Odpady.RWSprzet_Seria.NazwaTabeli, xDokument.SeriaNumeracji.Seria);
            // An empty result from the generator counts as a failure; Numer is left unchanged.
            if (string.IsNullOrEmpty(Numer)) {
                System.Windows.Forms.MessageBox.Show("Nie wygenerowano numeru dla " + xDokument.SeriaNumeracji.Seria + Environment.NewLine + "Nie można wygenerować numeru", "UWAGA!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // Only the in-memory document changes; the caller must save it for the number to
            // persist.
            xDokument.Numer = Numer;
        }

        public RWSprzet_Seria() : base() {
        }
        public RWSprzet_Seria(Session session) : base(session) {
        }
        /// <summary>
        /// Runs only for newly created series; it sets no defaults.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();
    }

    /// <summary>
    /// Maps the class to table pozycje_keo_bilans; properties here without a Persistent attribute
    /// become columns named after the property.
    /// </summary>
    [OptimisticLocking(true), Persistent("pozycje_keo_bilans")]
    public class xKEO_Bilans : XPLiteObject {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        xKEO fDokument;
        /// <summary>
        /// Stored in column dokument_id; the association name must match the collection on xKEO,
        /// and setting Dokument adds the row to it.
        /// </summary>
        [Persistent("dokument_id"), Association("xKEO-xKEO_Bilans")]
        public xKEO Dokument { get { return fDokument; } set { SetPropertyValue<xKEO>("Dokument", ref fDokument, value); } }
        DateTime fData;
        /// <summary>
        /// Set from DataKontroliDo by ImportujOdpadyPrzesylki.
        /// </summary>
        [Persistent("data")]
        public DateTime Data { get { return fData; } set { SetPropertyValue<DateTime>("Data", ref fData, value); } }
        decimal fMasa;
        [Persistent("masa")]
        public decimal Masa { get { return fMasa; } set { SetPropertyValue<decimal>("Masa", ref fMasa, value); } }
        /// <summary>
        /// MasaWytworzonych and its two split fields below have no column attribute, so their
        /// columns carry the property names.
        /// </summary>
        decimal fMasaWytworzonych;
        public decimal MasaWytworzonych { get { return fMasaWytworzonych; } set { SetPropertyValue<decimal>("MasaWytworzonych", ref fMasaWytworzonych, value); } }
        decimal fMasaWytworzonych_PozaInstalacjami;
        public decimal MasaWytworzonych_PozaInstalacjami { get { return fMasaWytworzonych_PozaInstalacjami; } set { SetPropertyValue<decimal>("MasaWytworzonych_PozaInstalacjami", ref fMasaWytworzonych_PozaInstalacjami, value); } }
        decimal fMasaWytworzonych_Instalacje;
        public decimal MasaWytworzonych_Instalacje { get { return fMasaWytworzonych_Instalacje; } set { SetPropertyValue<decimal>("MasaWytworzonych_Instalacje", ref fMasaWytworzonych_Instalacje, value); } }
        string fKodOdpadu;
        /// <summary>
        /// Limited to 50 characters in the column, unlike the unlimited RodzajOdpadu below.
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
        string fRodzajOdpadu;
        /// <summary>
        /// Size(-1) gives an unlimited text column; the import fills it from the card only when it
        /// is empty.
        /// </summary>
        [Persistent("rodzaj_odpadu"), Size(-1)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); } }

        public xKEO_Bilans() : base() {
        }
        public xKEO_Bilans(Session session) : base(session) {
        }
        public override void AfterConstruction() => base.AfterConstruction();

        /// <summary>How the waste of a shipment is held.</summary>
        public enum TypPojemnika { LUZEM, POJEMNIK, WOREK }

        /// <summary>
        /// The fields from here on are stored per balance row under their property names.
        /// </summary>
        Allemex.DaneWspolne.TypDokumentu fRodzajDokumentu;
        public Allemex.DaneWspolne.TypDokumentu RodzajDokumentu { get { return fRodzajDokumentu; } set { SetPropertyValue<Allemex.DaneWspolne.TypDokumentu>("RodzajDokumentu", ref fRodzajDokumentu, value); } }
        int fRok;
        public int Rok { get { return fRok; } set { SetPropertyValue<int>("Rok", ref fRok, value); } }
        Allemex.DaneWspolne.Okres fOkres;
        public Allemex.DaneWspolne.Okres Okres { get { return fOkres; } set { SetPropertyValue<Allemex.DaneWspolne.Okres>("Okres", ref fOkres, value); } }
        Allemex.DaneWspolne.Stan fInformacjaStanu;
        public Allemex.DaneWspolne.Stan InformacjaStanu { get { return fInformacjaStanu; } set { SetPropertyValue<Allemex.DaneWspolne.Stan>("InformacjaStanu", ref fInformacjaStanu, value); } }
        Allemex.Kontrahenci.DefinicjaOddzialu fLokalizacjaDokumentu;
        public Allemex.Kontrahenci.DefinicjaOddzialu LokalizacjaDokumentu { get { return fLokalizacjaDokumentu; } set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("LokalizacjaDokumentu", ref fLokalizacjaDokumentu, value); } }
        Allemex.Kontrahenci.DefinicjaOddzialu fLokalizacjaKontrahenta;
        public Allemex.Kontrahenci.DefinicjaOddzialu LokalizacjaKontrahenta { get { return fLokalizacjaKontrahenta; } set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("LokalizacjaKontrahenta", ref fLokalizacjaKontrahenta, value); } }
        /// <summary>
        /// DataKontroliOd and DataKontroliDo bound the checked period; only DataKontroliDo is read
        /// here, as the import's date.
        /// </summary>
        DateTime fDataKontroliOd;
        public DateTime DataKontroliOd { get { return fDataKontroliOd; } set { SetPropertyValue<DateTime>("DataKontroliOd", ref fDataKontroliOd, value); } }
        DateTime fDataKontroliDo;
        public DateTime DataKontroliDo { get { return fDataKontroliDo; } set { SetPropertyValue<DateTime>("DataKontroliDo", ref fDataKontroliDo, value); } }
        /// <summary>
        /// Number of the xKEO card to attach to; ImportujOdpadyPrzesylki looks it up by exact match
        /// on xKEO.Numer.
        /// </summary>
        string fZrodloImportu;
        public string ZrodloImportu { get { return fZrodloImportu; } set { SetPropertyValue<string>("ZrodloImportu", ref fZrodloImportu, value); } }
        string fKodCN;
        public string KodCN { get { return fKodCN; } set { SetPropertyValue<string>("KodCN", ref fKodCN, value); } }
        /// <summary>
        /// Flag stored beside KodOdpadu; nothing in this class reads it.
        /// </summary>
        bool fKodOdpadu_Ex;
        public bool KodOdpadu_Ex { get { return fKodOdpadu_Ex; } set { SetPropertyValue<bool>("KodOdpadu_Ex", ref fKodOdpadu_Ex, value); } }
        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }
        string fKomentarz;
        public string Komentarz { get { return fKomentarz; } set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); } }
        decimal fStanChwilowy;
        public decimal StanChwilowy { get { return fStanChwilowy; } set { SetPropertyValue<decimal>("StanChwilowy", ref fStanChwilowy, value); } }
        decimal fDostepnaMasa;
        public decimal DostepnaMasa { get { return fDostepnaMasa; } set { SetPropertyValue<decimal>("DostepnaMasa", ref fDostepnaMasa, value); } }
        /// <summary>
        /// Opening and closing balances are stored as given; nothing here computes one from the
        /// other or from the masses.
        /// </summary>
        decimal fBilansOtwarcia;
        public decimal BilansOtwarcia { get { return fBilansOtwarcia; } set { SetPropertyValue<decimal>("BilansOtwarcia", ref fBilansOtwarcia, value); } }
        decimal fBilansZamkniecia;
        public decimal BilansZamkniecia { get { return fBilansZamkniecia; } set { SetPropertyValue<decimal>("BilansZamkniecia", ref fBilansZamkniecia, value); } }
        string fBilansOtwarcia_Opis;
        public string BilansOtwarcia_Opis { get { return fBilansOtwarcia_Opis; } set { SetPropertyValue<string>("BilansOtwarcia_Opis", ref fBilansOtwarcia_Opis, value); } }
        string fDostawcaOdpadow_Opis;
        public string DostawcaOdpadow_Opis { get { return fDostawcaOdpadow_Opis; } set { SetPropertyValue<string>("DostawcaOdpadow_Opis", ref fDostawcaOdpadow_Opis, value); } }
        /// <summary>
        /// KEO_Numer, KEO_UUID and the two KEO dates are stored as plain values, separate from the
        /// card linked through Dokument.
        /// </summary>
        string fKEO_Numer;
        public string KEO_Numer { get { return fKEO_Numer; } set { SetPropertyValue<string>("KEO_Numer", ref fKEO_Numer, value); } }
        string fKEO_UUID;
        public string KEO_UUID { get { return fKEO_UUID; } set { SetPropertyValue<string>("KEO_UUID", ref fKEO_UUID, value); } }
        DateTime fKEO_DataZlozenia;
        public DateTime KEO_DataZlozenia { get { return fKEO_DataZlozenia; } set { SetPropertyValue<DateTime>("KEO_DataZlozenia", ref fKEO_DataZlozenia, value); } }
        DateTime fKEO_DataWygasniecia;
        public DateTime KEO_DataWygasniecia { get { return fKEO_DataWygasniecia; } set { SetPropertyValue<DateTime>("KEO_DataWygasniecia", ref fKEO_DataWygasniecia, value); } }
        string fGKO;
        public string GKO { get { return fGKO; } set { SetPropertyValue<string>("GKO", ref fGKO, value); } }
        string fKrajDokumentu;
        public string KrajDokumentu { get { return fKrajDokumentu; } set { SetPropertyValue<string>("KrajDokumentu", ref fKrajDokumentu, value); } }
        string fKrajKontrahenta;
        public string KrajKontrahenta { get { return fKrajKontrahenta; } set { SetPropertyValue<string>("KrajKontrahenta", ref fKrajKontrahenta, value); } }
        string fNumerRejestrowyUE_Kontrahenta;
        public string NumerRejestrowyUE_Kontrahenta { get { return fNumerRejestrowyUE_Kontrahenta; } set { SetPropertyValue<string>("NumerRejestrowyUE_Kontrahenta", ref fNumerRejestrowyUE_Kontrahenta, value); } }
        string fProducent_NumerRejestrowyUE;
        public string Producent_NumerRejestrowyUE { get { return fProducent_NumerRejestrowyUE; } set { SetPropertyValue<string>("Producent_NumerRejestrowyUE", ref fProducent_NumerRejestrowyUE, value); } }
        string fWytworca_NumerRejestrowyUE;
        public string Wytworca_NumerRejestrowyUE { get { return fWytworca_NumerRejestrowyUE; } set { SetPropertyValue<string>("Wytworca_NumerRejestrowyUE", ref fWytworca_NumerRejestrowyUE, value); } }
        /// <summary>
        /// The IR_ fields and the OW_ fields below form two parallel groups, each a flag, a
        /// registration number, a postal code, three administrative-area names and a name; nothing
        /// here links a flag to its group's other fields.
        /// </summary>
        bool fIR_Zaznaczony;
        public bool IR_Zaznaczony { get { return fIR_Zaznaczony; } set { SetPropertyValue<bool>("IR_Zaznaczony", ref fIR_Zaznaczony, value); } }
        string fIR_NumerRejestrowy;
        public string IR_NumerRejestrowy { get { return fIR_NumerRejestrowy; } set { SetPropertyValue<string>("IR_NumerRejestrowy", ref fIR_NumerRejestrowy, value); } }
        string fIR_KodPocztowy;
        public string IR_KodPocztowy { get { return fIR_KodPocztowy; } set { SetPropertyValue<string>("IR_KodPocztowy", ref fIR_KodPocztowy, value); } }
        string fIR_Wojewodztwo;
        public string IR_Wojewodztwo { get { return fIR_Wojewodztwo; } set { SetPropertyValue<string>("IR_Wojewodztwo", ref fIR_Wojewodztwo, value); } }
        string fIR_Powiat;
        public string IR_Powiat { get { return fIR_Powiat; } set { SetPropertyValue<string>("IR_Powiat", ref fIR_Powiat, value); } }
        string fIR_Gmina;
        public string IR_Gmina { get { return fIR_Gmina; } set { SetPropertyValue<string>("IR_Gmina", ref fIR_Gmina, value); } }
        string fIR_Nazwa;
        public string IR_Nazwa { get { return fIR_Nazwa; } set { SetPropertyValue<string>("IR_Nazwa", ref fIR_Nazwa, value); } }
        bool fOW_Zaznaczony;
        public bool OW_Zaznaczony { get { return fOW_Zaznaczony; } set { SetPropertyValue<bool>("OW_Zaznaczony", ref fOW_Zaznaczony, value); } }
        string fOW_NumerRejestrowy;
        public string OW_NumerRejestrowy { get { return fOW_NumerRejestrowy; } set { SetPropertyValue<string>("OW_NumerRejestrowy", ref fOW_NumerRejestrowy, value); } }
        string fOW_KodPocztowy;
        public string OW_KodPocztowy { get { return fOW_KodPocztowy; } set { SetPropertyValue<string>("OW_KodPocztowy", ref fOW_KodPocztowy, value); } }
        string fOW_Wojewodztwo;
        public string OW_Wojewodztwo { get { return fOW_Wojewodztwo; } set { SetPropertyValue<string>("OW_Wojewodztwo", ref fOW_Wojewodztwo, value); } }
        string fOW_Powiat;
        public string OW_Powiat { get { return fOW_Powiat; } set { SetPropertyValue<string>("OW_Powiat", ref fOW_Powiat, value); } }
        string fOW_Gmina;
        public string OW_Gmina { get { return fOW_Gmina; } set { SetPropertyValue<string>("OW_Gmina", ref fOW_Gmina, value); } }
        string fOW_Nazwa;
        public string OW_Nazwa { get { return fOW_Nazwa; } set { SetPropertyValue<string>("OW_Nazwa", ref fOW_Nazwa, value); } }
        /// <summary>
        /// Uses xProdukt's enum type, stored as its underlying value.
        /// </summary>
        xProdukt.SelektywnyDefinicja fSelektywnyTyp;
        public xProdukt.SelektywnyDefinicja SelektywnyTyp { get { return fSelektywnyTyp; } set { SetPropertyValue<xProdukt.SelektywnyDefinicja>("SelektywnyTyp", ref fSelektywnyTyp, value); } }
        /// <summary>
        /// Stored as the enum's underlying value, so reordering TypPojemnika's members changes the
        /// meaning of rows already saved.
        /// </summary>
        TypPojemnika fPojemnik_Rodzaj;
        public TypPojemnika Pojemnik_Rodzaj { get { return fPojemnik_Rodzaj; } set { SetPropertyValue<TypPojemnika>("Pojemnik_Rodzaj", ref fPojemnik_Rodzaj, value); } }
        string fCRO;
        public string CRO { get { return fCRO; } set { SetPropertyValue<string>("CRO", ref fCRO, value); } }
        string fCRO_Nazwa;
        public string CRO_Nazwa { get { return fCRO_Nazwa; } set { SetPropertyValue<string>("CRO_Nazwa", ref fCRO_Nazwa, value); } }

        /// <summary>The number part of the waste code (its digits, without spaces and the hazard mark).</summary>
        [NonPersistent]
        public string KodOdpadu_Numer { get { return new string((KodOdpadu ?? "").Where(char.IsDigit).ToArray()); } }

        /// <summary>
        /// Enters the shipment's waste into the balance of the card it was made from (the card
        /// numbered ZrodloImportu), dated at the end of its period, and stores it. A mass balance
        /// carries no prices, so the price level and VAT rate given change nothing on it.
        /// </summary>
        public void ImportujOdpadyPrzesylki(jakPoziomCen PoziomCen, Allemex.ERP.Vat StawkaVat)
        {
            // Looks up the card whose Numer equals ZrodloImportu; if none is found, Dokument
            // becomes null and the row is saved without a card.
            Dokument = Session.FindObject<xKEO>(new BinaryOperator("Numer", ZrodloImportu));
            // Dates the row at the end of the checked period; an unset DataKontroliDo gives
            // DateTime.MinValue.
            Data = DataKontroliDo;
            // Keeps a waste type that is already set; when it is empty, the card's type is copied,
            // and with no card found it stays null.
            if (string.IsNullOrEmpty(RodzajOdpadu)) RodzajOdpadu = Dokument?.RodzajOdpadu;
            // In a plain Session this writes at once; in a UnitOfWork it waits for CommitChanges,
            // and optimistic locking can throw if the row changed elsewhere.
            Save();
        }
    }

    /// <summary>
    /// Maps the class to table pozycje_keo, and most properties to snake_case columns named in
    /// their Persistent attributes.
    /// </summary>
    [OptimisticLocking(true), Persistent("pozycje_keo")]
    public class xKEO_PozycjaUzytkownika : XPLiteObject {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        xKEO fDokument;
        /// <summary>
        /// Stored in column dokument_id of pozycje_keo; the association name must match the
        /// collection on xKEO.
        /// </summary>
        [Persistent("dokument_id"), Association("xKEO-xKEO_PozycjaUzytkownika")]
        public xKEO Dokument { get { return fDokument; } set { SetPropertyValue<xKEO>("Dokument", ref fDokument, value); } }
        int fMiesiac;
        /// <summary>
        /// Month number as stored; nothing here checks that it is within 1 to 12.
        /// </summary>
        [Persistent("miesiac")]
        public int Miesiac { get { return fMiesiac; } set { SetPropertyValue<int>("Miesiac", ref fMiesiac, value); } }
        [NonPersistent]
        public string NazwaMiesiaca {
            get {
                if (Program.Moduly.ModulPlatnosciAktywny) return Czas.PobierzNazweMiesiaca(Miesiac, true);
                return Czas.PobierzNazweMiesiaca(Miesiac, false);
            }
        }
        DateTime fDataPozycji;
        /// <summary>
        /// The property name differs from its column data, so queries by criteria use DataPozycji
        /// while SQL sees data.
        /// </summary>
        [Persistent("data")]
        public DateTime DataPozycji { get { return fDataPozycji; } set { SetPropertyValue<DateTime>("DataPozycji", ref fDataPozycji, value); } }
        decimal fMasaWytworzonych;
        /// <summary>
        /// The fields from here on keep column names unlike their property names, for example
        /// Gospodarowanie_Masa in column masa and Przyjecie_Masa in masa_przyjetych; renaming a
        /// property does not move its column, but changing an attribute does.
        /// </summary>
        [Persistent("masa_wytworzonych")]
        public decimal MasaWytworzonych { get { return fMasaWytworzonych; } set { SetPropertyValue<decimal>("MasaWytworzonych", ref fMasaWytworzonych, value); } }
        decimal fMasaWytworzonych_Instalacja;
        /// <summary>
        /// MasaWytworzonych_Instalacja and MasaWytworzonych_PozaInstalacjami have no Persistent
        /// attribute, so their columns carry the property names.
        /// </summary>
        public decimal MasaWytworzonych_Instalacja { get { return fMasaWytworzonych_Instalacja; } set { SetPropertyValue<decimal>("MasaWytworzonych_Instalacja", ref fMasaWytworzonych_Instalacja, value); } }
        decimal fMasaWytworzonych_PozaInstalacjami;
        public decimal MasaWytworzonych_PozaInstalacjami { get { return fMasaWytworzonych_PozaInstalacjami; } set { SetPropertyValue<decimal>("MasaWytworzonych_PozaInstalacjami", ref fMasaWytworzonych_PozaInstalacjami, value); } }
        decimal fPrzyjecie_Masa;
        [Persistent("masa_przyjetych")]
        public decimal Przyjecie_Masa { get { return fPrzyjecie_Masa; } set { SetPropertyValue<decimal>("Przyjecie_Masa", ref fPrzyjecie_Masa, value); } }
        string fPrzyjecie_NumerKPO;
        [Persistent("numer_kpo"), Size(255)]
        public string Przyjecie_NumerKPO { get { return fPrzyjecie_NumerKPO; } set { SetPropertyValue<string>("Przyjecie_NumerKPO", ref fPrzyjecie_NumerKPO, value); } }
        decimal fGospodarowanie_Masa;
        [Persistent("masa")]
        public decimal Gospodarowanie_Masa { get { return fGospodarowanie_Masa; } set { SetPropertyValue<decimal>("Gospodarowanie_Masa", ref fGospodarowanie_Masa, value); } }
        string fGospodarowanie_MetodaOdzysku;
        [Persistent("metoda_odzysku"), Size(255)]
        public string Gospodarowanie_MetodaOdzysku { get { return fGospodarowanie_MetodaOdzysku; } set { SetPropertyValue<string>("Gospodarowanie_MetodaOdzysku", ref fGospodarowanie_MetodaOdzysku, value); } }
        string fGospodarowanie_MetodaUnieszkodliwiania;
        [Persistent("metoda_unieszkodliwiania"), Size(255)]
        public string Gospodarowanie_MetodaUnieszkodliwiania { get { return fGospodarowanie_MetodaUnieszkodliwiania; } set { SetPropertyValue<string>("Gospodarowanie_MetodaUnieszkodliwiania", ref fGospodarowanie_MetodaUnieszkodliwiania, value); } }
        decimal fGospodarowanie_PonowneUzycie;
        [Persistent("masa_do_ponownego_uzycia")]
        public decimal Gospodarowanie_PonowneUzycie { get { return fGospodarowanie_PonowneUzycie; } set { SetPropertyValue<decimal>("Gospodarowanie_PonowneUzycie", ref fGospodarowanie_PonowneUzycie, value); } }
        decimal fPrzekazanie_Masa;
        /// <summary>
        /// Przekazanie_Masa has no Persistent attribute, unlike its KPO number below, so its column
        /// is named Przekazanie_Masa.
        /// </summary>
        public decimal Przekazanie_Masa { get { return fPrzekazanie_Masa; } set { SetPropertyValue<decimal>("Przekazanie_Masa", ref fPrzekazanie_Masa, value); } }
        string fPrzekazanie_NumerKPO;
        [Persistent("numer_kpo_dla_przekazywanych"), Size(255)]
        public string Przekazanie_NumerKPO { get { return fPrzekazanie_NumerKPO; } set { SetPropertyValue<string>("Przekazanie_NumerKPO", ref fPrzekazanie_NumerKPO, value); } }
        string fOsobaSporzadzajaca;
        [Persistent("osoba_sporzadzajaca"), Size(255)]
        public string OsobaSporzadzajaca { get { return fOsobaSporzadzajaca; } set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); } }
        string fKodOdpadu;
        /// <summary>
        /// The same 50-character limit as in the balance rows, so codes move between the two tables
        /// without truncation.
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
        string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu"), Size(-1)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); } }

        public xKEO_PozycjaUzytkownika() : base() {
        }
        public xKEO_PozycjaUzytkownika(Session session) : base(session) {
        }
        /// <summary>
        /// Runs only for new rows; no month, date or masses are preset.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();
    }
}
