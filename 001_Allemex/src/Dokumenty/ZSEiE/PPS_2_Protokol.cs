using System;
using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// XPO keeps a lock field on this table, so a save fails if another session changed the same
    /// row after this one loaded it.
    /// </summary>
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

        public PPS_2_Protokol(Session session)
        {

        }

        public override void AfterConstruction() { }

        /// <summary>
        /// Key(true) makes the database generate the value on first save, so a new protocol has no
        /// usable Id until it is committed.
        /// </summary>
        [Key(true)]
        public Int32 Id
        {
            get { return 0; }
            set { }
        }

        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { }
        }

        public Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji Seria
        {
            get { return null; }
            set { }
        }

        public PPS_2_Protokol Nadrzedny
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// This pairs with a collection on PPS_2 under the same association name; both sides must
        /// use the identical string or XPO cannot link them.
        /// </summary>
        [Association("PPS_2-PPS_2_Protokol")]
        public PPS_2 Dokument
        {
            get { return null; }
            set { }
        }

        public Allemex.Dodatki.RodzajTransportu RodzajTransportu
        {
            set { }
        }

        [DisplayName("Konkurs bateryjny")]
        public bool KonkursBateryjny
        {
            get { return true; }
            set { }
        }

        [DisplayName("Konkurs telefony")]
        public bool KonkursTelefony
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Size(255) sets the column width; longer text cannot be stored in it.
        /// </summary>
        [Size(255)]
        public String RodzajTransportu_Opis
        {
            get { return null; }
            set { }
        }

        [Size(255)]
        public String Numer
        {
            get { return null; }
            set { }
        }

        [Size(255)]
        public String NumerDokumentu
        {
            get { return null; }
            set { }
        }

        public DateTime DataWystawienia
        {
            set { }
        }

        [Size(255)]
        public String NumerRejestracyjny
        {
            get { return null; }
            set { }
        }

        public Allemex.Kontrahenci.xKontrahent Spedytor
        {
            get { return null; }
            set { }
        }

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return null; }
            set { }
        }
        public Allemex.Kontrahenci.xKontrahent Kontrahent_Adres
        {
            get { return null; }
            set { }
        }

        public Allemex.Kontrahenci.xKontrahent Transportujacy
        {
            get { return null; }
            set { }
        }

        [Size(255)]
        public String KwitWagowy_Numer
        {
            get { return null; }
            set { }
        }

        public Decimal KwitWagowy_Masa
        {
            set { }
        }

        [Size(255)]
        public String NumerZlecenia
        {
            get { return null; }
            set { }
        }

        public Decimal Masa_Razem
        {
            set { }
        }

        [Size(255)]
        public String Wystawiajacy
        {
            get { return null; }
            set { }
        }

        [Size(255)]
        public String Zmodyfikowal
        {
            get { return null; }
            set { }
        }

        public DateTime DataModyfikacji
        {
            set { }
        }

        public bool Zatwierdzony
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Size(-1) maps to an unlimited-length text column, so notes are not capped at 255
        /// characters like the other strings.
        /// </summary>
        [Size(-1)]
        public String Uwagi
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Aggregated makes equipment lines part of the protocol: deleting the protocol deletes
        /// them, and saving it saves them.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Sprzet"), Aggregated]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet> Sprzet
        {
            get { return null; }
        }

        /// <summary>
        /// The association name must match the one on PPS_2_Protokol_Odpad exactly; waste lines are
        /// deleted with the protocol.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Odpad"), Aggregated]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad> Odpady
        {
            get { return null; }
        }

        /// <summary>
        /// Packaging lines follow the same ownership rule and are removed together with their
        /// protocol.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Opakowanie"), Aggregated]
        public XPCollection<PPS_2_Protokol_Opakowanie> Opakowania
        {
            get { return null; }
        }

        public static void SprawdzWydruki()
        {
        }
    }
}
