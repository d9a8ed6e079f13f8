/*
 * Maps one protocol record, persisted through DevExpress XPO, that belongs to a PPS_2 document and
 * owns three child lists: equipment, waste and packaging entries. Each scalar property stores its
 * value in a private field through SetPropertyValue, so XPO sees every change and writes it on
 * commit. Related records are plain object references, except the owning document and the child
 * lists, which are tied by association names that must match the counterpart properties on the
 * other classes. A static helper ensures the template directory exists.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    [OptimisticLocking(true)]
    public class PPS_2_Protokol : XPLiteObject
    {
        int fId;
        DateTime fDataUtworzenia;
        Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji fSeria;
        PPS_2_Protokol fNadrzedny;
        PPS_2 fDokument;
        Allemex.Dodatki.RodzajTransportu fRodzajTransportu;
        bool fKonkursBateryjny;
        bool fKonkursTelefony;
        String fRodzajTransportu_Opis;
        String fNumer;
        String fNumerDokumentu;
        DateTime fDataWystawienia;
        String fNumerRejestracyjny;
        Allemex.Kontrahenci.xKontrahent fSpedytor;
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        Allemex.Kontrahenci.xKontrahent fKontrahent_Adres;
        Allemex.Kontrahenci.xKontrahent fTransportujacy;
        String fKwitWagowy_Numer;
        Decimal fKwitWagowy_Masa;
        String fNumerZlecenia;
        Decimal fMasa_Razem;
        String fWystawiajacy;
        String fZmodyfikowal;
        DateTime fDataModyfikacji;
        bool fZatwierdzony;
        String fUwagi;

        public PPS_2_Protokol()
        {

        }

        /// <summary>
        /// XPO calls this constructor when it loads a saved row or creates a new object in a given
        /// session; the parameterless constructor above uses XPO's default session.
        /// </summary>
        public PPS_2_Protokol(Session session) : base(session)
        {

        }

        /// <summary>
        /// XPO runs AfterConstruction only for newly created objects, not for loaded ones, so
        /// defaults for a new protocol belong here; at present only the base logic runs.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate the identifier on first save, so the value is 0 on
        /// a new, unsaved object.
        /// </summary>
        [Key(true)]
        public Int32 Id
        {
            get { return fId; }
            // SetPropertyValue assigns the field and raises a change notification only when the
            // value differs, which marks the object as modified; every setter below follows the
            // same pattern.
            set { SetPropertyValue<Int32>("Id", ref fId, value); }
        }

        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        public Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// This references another protocol of the same class without an association attribute, so
        /// there is no reverse collection on the referenced protocol.
        /// </summary>
        public PPS_2_Protokol Nadrzedny
        {
            get { return fNadrzedny; }
            set { SetPropertyValue<PPS_2_Protokol>("Nadrzedny", ref fNadrzedny, value); }
        }

        /// <summary>
        /// The name "PPS_2-PPS_2_Protokol" must match the collection attribute on PPS_2, otherwise
        /// XPO cannot pair the two ends.
        /// </summary>
        [Association("PPS_2-PPS_2_Protokol")]
        public PPS_2 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PPS_2>("Dokument", ref fDokument, value); }
        }

        public Allemex.Dodatki.RodzajTransportu RodzajTransportu
        {
            get { return fRodzajTransportu; }
            set { SetPropertyValue<Allemex.Dodatki.RodzajTransportu>("RodzajTransportu", ref fRodzajTransportu, value); }
        }

        [DisplayName("Konkurs bateryjny")]
        public bool KonkursBateryjny
        {
            get { return fKonkursBateryjny; }
            set { SetPropertyValue<bool>("KonkursBateryjny", ref fKonkursBateryjny, value); }
        }

        [DisplayName("Konkurs telefony")]
        public bool KonkursTelefony
        {
            get { return fKonkursTelefony; }
            set { SetPropertyValue<bool>("KonkursTelefony", ref fKonkursTelefony, value); }
        }

        /// <summary>
        /// Size(255) limits the database column to 255 characters, and longer text fails or is cut
        /// off depending on the database.
        /// </summary>
        [Size(255)]
        public String RodzajTransportu_Opis
        {
            get { return fRodzajTransportu_Opis; }
            set { SetPropertyValue<String>("RodzajTransportu_Opis", ref fRodzajTransportu_Opis, value); }
        }

        [Size(255)]
        public String Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<String>("Numer", ref fNumer, value); }
        }

        [Size(255)]
        public String NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue<String>("NumerDokumentu", ref fNumerDokumentu, value); }
        }

        /// <summary>
        /// DateTime is not nullable here, so an unset date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        [Size(255)]
        public String NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<String>("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        public Allemex.Kontrahenci.xKontrahent Spedytor
        {
            get { return fSpedytor; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Spedytor", ref fSpedytor, value); }
        }

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }
        /// <summary>
        /// This is typed as a contractor like Kontrahent and is saved as a separate reference
        /// column, so it can point to a different contractor record.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Kontrahent_Adres
        {
            get { return fKontrahent_Adres; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent_Adres", ref fKontrahent_Adres, value); }
        }

        public Allemex.Kontrahenci.xKontrahent Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Transportujacy", ref fTransportujacy, value); }
        }

        [Size(255)]
        public String KwitWagowy_Numer
        {
            get { return fKwitWagowy_Numer; }
            set { SetPropertyValue<String>("KwitWagowy_Numer", ref fKwitWagowy_Numer, value); }
        }

        /// <summary>
        /// Decimal defaults to 0, so an unfilled weight cannot be told apart from a weight of zero.
        /// </summary>
        public Decimal KwitWagowy_Masa
        {
            get { return fKwitWagowy_Masa; }
            set { SetPropertyValue<Decimal>("KwitWagowy_Masa", ref fKwitWagowy_Masa, value); }
        }

        [Size(255)]
        public String NumerZlecenia
        {
            get { return fNumerZlecenia; }
            set { SetPropertyValue<String>("NumerZlecenia", ref fNumerZlecenia, value); }
        }

        /// <summary>
        /// Nothing here computes this total from the child lists; it holds whatever value is
        /// assigned.
        /// </summary>
        public Decimal Masa_Razem
        {
            get { return fMasa_Razem; }
            set { SetPropertyValue<Decimal>("Masa_Razem", ref fMasa_Razem, value); }
        }

        [Size(255)]
        public String Wystawiajacy
        {
            get { return fWystawiajacy; }
            set { SetPropertyValue<String>("Wystawiajacy", ref fWystawiajacy, value); }
        }

        [Size(255)]
        public String Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue<String>("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue<DateTime>("DataModyfikacji", ref fDataModyfikacji, value); }
        }

        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue<bool>("Zatwierdzony", ref fZatwierdzony, value); }
        }

        /// <summary>
        /// Size(-1) maps the notes to an unlimited-length text column.
        /// </summary>
        [Size(-1)]
        public String Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue<String>("Uwagi", ref fUwagi, value); }
        }

        /// <summary>
        /// Aggregated makes these entries part of the protocol, so deleting the protocol deletes
        /// them too; the association name must match the reference property on the entry class.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Sprzet"), Aggregated]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet> Sprzet
        {
            // GetCollection returns the same collection instance for this object each time and
            // loads its members from the database on first access.
            get { return GetCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet>("Sprzet"); }
        }

        [Association("PPS_2_Protokol-PPS_2_Protokol_Odpad"), Aggregated]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad> Odpady
        {
            get { return GetCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad>("Odpady"); }
        }

        /// <summary>
        /// Unlike the two lists above, the packaging entry type is resolved in this namespace, but
        /// it is aggregated in the same way.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Opakowanie"), Aggregated]
        public XPCollection<PPS_2_Protokol_Opakowanie> Opakowania
        {
            get { return GetCollection<PPS_2_Protokol_Opakowanie>("Opakowania"); }
        }

        /// <summary>Creates the folder of the printout templates when missing, as the PMM equipment document does for its printouts.</summary>
        public static void SprawdzWydruki()
        {
            // CreateDirectory does nothing if the folder already exists and also creates missing
            // parent folders, so repeated calls are harmless; an invalid or inaccessible path
            // throws an exception.
            System.IO.Directory.CreateDirectory(Allemex.Odpady.Faktury.Sesje.Urzad.KatalogSzablonow);
        }
    }
}
