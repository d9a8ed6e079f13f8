using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// A kind of transaction of the PPS KS2 attachments: its symbol and name, the series
    /// parameters, the invoicing party's description and the defaults a new attachment takes
    /// (payment, plant, warehouse, accounting period, seller, branch).
    /// </summary>
    public class RodzajeTransakcjiXPO : XPLiteObject
    {
        public RodzajeTransakcjiXPO(Session session) : base(session) { }
        public RodzajeTransakcjiXPO() : base() { }

        int fTyp_Transakcji;
        /// <summary>The kind of transaction, the key of its type: a new type given a kind loads the stored type by its Id.</summary>
        [Key]
        public int Typ_Transakcji { get { return fTyp_Transakcji; } set { SetPropertyValue<int>(nameof(Typ_Transakcji), ref fTyp_Transakcji, value); } }
        [NonPersistent]
        public int Id => Typ_Transakcji;
        string fSymbol;
        [Size(20)]
        public string Symbol { get { return fSymbol; } set { SetPropertyValue<string>(nameof(Symbol), ref fSymbol, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }
        string fParametry;
        [Size(255)]
        public string Parametry { get { return fParametry; } set { SetPropertyValue<string>(nameof(Parametry), ref fParametry, value); } }
        string fFakturujacy_Info;
        [Size(SizeAttribute.Unlimited)]
        public string Fakturujacy_Info { get { return fFakturujacy_Info; } set { SetPropertyValue<string>(nameof(Fakturujacy_Info), ref fFakturujacy_Info, value); } }
        int fOddzial;
        public int Oddzial { get { return fOddzial; } set { SetPropertyValue<int>(nameof(Oddzial), ref fOddzial, value); } }
        SposobyPlatnosciXPO fPlatnosci;
        public SposobyPlatnosciXPO Platnosci { get { return fPlatnosci; } set { SetPropertyValue<SposobyPlatnosciXPO>(nameof(Platnosci), ref fPlatnosci, value); } }
        ZakladyXPO fZaklad;
        public ZakladyXPO Zaklad { get { return fZaklad; } set { SetPropertyValue<ZakladyXPO>(nameof(Zaklad), ref fZaklad, value); } }
        MagazynyXPO fMagazyn;
        public MagazynyXPO Magazyn { get { return fMagazyn; } set { SetPropertyValue<MagazynyXPO>(nameof(Magazyn), ref fMagazyn, value); } }
        OkresyKsiegowe fOkresKsiegowy;
        public OkresyKsiegowe OkresKsiegowy { get { return fOkresKsiegowy; } set { SetPropertyValue<OkresyKsiegowe>(nameof(OkresKsiegowy), ref fOkresKsiegowy, value); } }
        OsobyXPO fSprzedawca;
        public OsobyXPO Sprzedawca { get { return fSprzedawca; } set { SetPropertyValue<OsobyXPO>(nameof(Sprzedawca), ref fSprzedawca, value); } }
    }

    /// <summary>A way of payment.</summary>
    public class SposobyPlatnosciXPO : XPLiteObject
    {
        public SposobyPlatnosciXPO(Session session) : base(session) { }
        public SposobyPlatnosciXPO() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
    }

    /// <summary>A plant of the company; its key is the plant's code, as the default plant setting names it.</summary>
    public class ZakladyXPO : XPLiteObject
    {
        public ZakladyXPO(Session session) : base(session) { }
        public ZakladyXPO() : base() { }

        string fId;
        [Key, Size(20)]
        public string Id { get { return fId; } set { SetPropertyValue<string>(nameof(Id), ref fId, value); } }
    }

    /// <summary>A warehouse.</summary>
    public class MagazynyXPO : XPLiteObject
    {
        public MagazynyXPO(Session session) : base(session) { }
        public MagazynyXPO() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
    }

    /// <summary>An accounting period; CzasTrwania is its length in months.</summary>
    public class OkresyKsiegowe : XPLiteObject
    {
        public OkresyKsiegowe(Session session) : base(session) { }
        public OkresyKsiegowe() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        int fCzasTrwania;
        public int CzasTrwania { get { return fCzasTrwania; } set { SetPropertyValue<int>(nameof(CzasTrwania), ref fCzasTrwania, value); } }
    }

    /// <summary>A person of the company (seller, employee).</summary>
    public class OsobyXPO : XPLiteObject
    {
        public OsobyXPO(Session session) : base(session) { }
        public OsobyXPO() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
    }

    /// <summary>The bookkeeping record of a saved document: its accounting period and branch.</summary>
    public class DT_UTILITY_TRANSAKCJEXPO : XPLiteObject
    {
        public DT_UTILITY_TRANSAKCJEXPO(Session session) : base(session) { }
        public DT_UTILITY_TRANSAKCJEXPO() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        OkresyKsiegowe fOkresKsiegowy;
        public OkresyKsiegowe OkresKsiegowy { get { return fOkresKsiegowy; } set { SetPropertyValue<OkresyKsiegowe>(nameof(OkresKsiegowy), ref fOkresKsiegowy, value); } }
        int fOddzial;
        public int Oddzial { get { return fOddzial; } set { SetPropertyValue<int>(nameof(Oddzial), ref fOddzial, value); } }
    }

    /// <summary>
    /// A document read by the Datalogic scanner; Dokument_Mag marks a warehouse document and
    /// CYSANO_PPS_2_OPAKOWANIA whether its packaging was counted into a PPS KS2.
    /// </summary>
    public class PPS_2_Datalogic2 : XPLiteObject
    {
        public PPS_2_Datalogic2(Session session) : base(session) { }
        public PPS_2_Datalogic2() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        int fDokument_Mag;
        public int Dokument_Mag { get { return fDokument_Mag; } set { SetPropertyValue<int>(nameof(Dokument_Mag), ref fDokument_Mag, value); } }
        int fCYSANO_PPS_2_OPAKOWANIA;
        public int CYSANO_PPS_2_OPAKOWANIA { get { return fCYSANO_PPS_2_OPAKOWANIA; } set { SetPropertyValue<int>(nameof(CYSANO_PPS_2_OPAKOWANIA), ref fCYSANO_PPS_2_OPAKOWANIA, value); } }
    }
}
