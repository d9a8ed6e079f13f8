using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An entry of the waste register that an equipment purchase line (UKS_Sprzet_Pozycja) is
    /// booked in: the register it belongs to and the kind of document it is booked as.
    /// </summary>
    public class DataACKAPH : XPLiteObject
    {
        public DataACKAPH() : base() { }
        public DataACKAPH(Session session) : base(session) { }

        /// <summary>The kinds of documents a register entry is booked as.</summary>
        public enum DataAcKaph_TypDokumentu
        {
            Brak,
            UwagiSakatUrzadzenia,
            FakturaSakatSprzetu,
            AmortyzacjaGosp,
            WybranePodzespolyDoRecyklingu,
            FakturaSprzetuPodlegajacegoPrzetwarzaniu,
            DowodSprzetuPodlegajacegoPrzetwarzaniu,
            PozyskanieCzesciDoReuzytku,
            FakturaSprzetuZPodzespolamiRTV,
            DowodSprzetuZPodzespolamiRTV,
            FakturaSprzetuBadzPozbawionego,
            DowodSprzetuBedacegoSakatemOBN,
            NotyIneDotyczaceWPGO,
            PrzejecieSprzetuRTV,
            DowodPrzejeciaRTV,
            DowodPrzjeciaRTVZPMOKredit,
            KarteRtvNowe
        }

        /// <summary>The registers an entry can belong to.</summary>
        public enum DataAcKaph_Ewidencja
        {
            Brak,
            SakatRtv,
            Amortyzacja
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        UKS_Sprzet_Pozycja fUKSSprzetPozycja;
        /// <summary>The purchase line the entry books.</summary>
        public UKS_Sprzet_Pozycja UKSSprzetPozycja
        {
            get { return fUKSSprzetPozycja; }
            set { SetPropertyValue(nameof(UKSSprzetPozycja), ref fUKSSprzetPozycja, value); }
        }

        DataAcKaph_Ewidencja fEwidencja;
        public DataAcKaph_Ewidencja Ewidencja
        {
            get { return fEwidencja; }
            set { SetPropertyValue(nameof(Ewidencja), ref fEwidencja, value); }
        }

        DataAcKaph_TypDokumentu fTypDokumentu;
        public DataAcKaph_TypDokumentu TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }
    }
}
