/*
 * Persists one waste line of the recycling-installations list. It has the same columns as the
 * recovery line: waste code, special-code and hazard-change flags, source stream, wet and dry mass
 * in Mg, loss-of-status flag and process name. The owner's Odpady collection is Aggregated, so the
 * line is saved and deleted together with its place-of-business row. Setters use SetPropertyValue,
 * which marks the object modified only when a value changes.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad : XPLiteObject, IdsObiekt
{
    /// <summary>
    /// XPO creates and loads lines through this constructor within the given session.
    /// </summary>
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad(Session session) : base(session) { }

    /// <summary>
    /// This constructor binds the line to Session.DefaultSession. XPO refuses to link objects of
    /// different sessions, so the owning row must come from that session as well.
    /// </summary>
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad() : base(Session.DefaultSession) { }

    /// <summary>
    /// This runs only when a new line is created, not when one is loaded. Defaults for new rows
    /// therefore go after the base call.
    /// </summary>
    public override void AfterConstruction() { base.AfterConstruction(); }

    private int fId;
    /// <summary>
    /// The database generates Id on the first commit, so new lines read 0 until saved.
    /// </summary>
    [DevExpress.Xpo.Key(true)]
    public int Id
    {
        get { return fId; }
        set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
    }

    private string fUUID;
    [Size(40)]
    [DisplayName("UUID")]
    public string UUID
    {
        get { return fUUID; }
        set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
    }

    private BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD fMiejsceDzialalnosci;

    /// <summary>
    /// In a waste line, MiejsceDzialalnosci means the section XIII recycling row, not the
    /// place-of-business record itself. Its association name must match the one on that row's
    /// Odpady collection. Setting the reference adds the line there, and null detaches it.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad")]
    [DisplayName("MiejsceDzialalnosci")]
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD MiejsceDzialalnosci
    {
        get { return fMiejsceDzialalnosci; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
    }

    /// <summary>
    /// An unset identifier reads 0, because the column is an int.
    /// </summary>
    private int fKodOdpadu_Identyfikator;

    [DisplayName("KodOdpadu_Identyfikator")]
    public int KodOdpadu_Identyfikator
    {
        get { return fKodOdpadu_Identyfikator; }
        set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
    }

    private string fKodOdpadu_Kod;

    /// <summary>
    /// Size(20) limits the code column to 20 characters. The longer text columns take 512
    /// characters instead of XPO's default of 100.
    /// </summary>
    [Size(20)]
    [DisplayName("KodOdpadu_Kod")]
    public string KodOdpadu_Kod
    {
        get { return fKodOdpadu_Kod; }
        set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
    }

    private string fKodOdpadu_Rodzaj;

    [DisplayName("KodOdpadu_Rodzaj")]
    [Size(512)]
    public string KodOdpadu_Rodzaj
    {
        get { return fKodOdpadu_Rodzaj; }
        set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
    }

    /// <summary>
    /// The flag and its description are stored separately, so a description can stay set while
    /// KodEx is false.
    /// </summary>
    private bool fKodEx;

    [DisplayName("KodEx")]
    public bool KodEx
    {
        get { return fKodEx; }
        set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
    }

    private string fKodEx_Opis;

    [DisplayName("KodEx_Opis")]
    [Size(512)]
    public string KodEx_Opis
    {
        get { return fKodEx_Opis; }
        set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
    }

    /// <summary>
    /// The hazard-change flag and its waste-type text are independent columns. Clearing the flag
    /// leaves the text as it was.
    /// </summary>
    private bool fZmianaNaBezpieczny;

    [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
    public bool ZmianaNaBezpieczny
    {
        get { return fZmianaNaBezpieczny; }
        set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
    }

    private string fZmianaNaBezpieczny_RodzajOdpadu;

    [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
    [Size(512)]
    public string ZmianaNaBezpieczny_RodzajOdpadu
    {
        get { return fZmianaNaBezpieczny_RodzajOdpadu; }
        set { SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
    }

    /// <summary>
    /// Each stream flag is its own column. This class allows any combination of the three,
    /// including none.
    /// </summary>
    private bool fStrumien_Komunalne_Grupa20;

    [DisplayName("Komunalne (grupa 20)")]
    public bool Strumien_Komunalne_Grupa20
    {
        get { return fStrumien_Komunalne_Grupa20; }
        set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value); }
    }

    private bool fStrumien_Komunalne_PozaGrupa20;

    [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
    public bool Strumien_Komunalne_PozaGrupa20
    {
        get { return fStrumien_Komunalne_PozaGrupa20; }
        set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value); }
    }

    private bool fStrumien_Pozostale;

    [DisplayName("Pozostałe")]
    public bool Strumien_Pozostale
    {
        get { return fStrumien_Pozostale; }
        set { SetPropertyValue<bool>(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value); }
    }

    /// <summary>
    /// The masses are decimals in Mg, as the captions state. This class does not check their sign
    /// or compare the dry mass with the wet mass.
    /// </summary>
    private decimal fMasaOdpadow;

    [DisplayName("Masa odpadów [Mg]")]
    public decimal MasaOdpadow
    {
        get { return fMasaOdpadow; }
        set { SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
    }

    private decimal fSuchaMasaOdpadow;

    [DisplayName("Sucha masa odpadów [Mg]")]
    public decimal SuchaMasaOdpadow
    {
        get { return fSuchaMasaOdpadow; }
        set { SetPropertyValue<decimal>(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value); }
    }

    /// <summary>
    /// This is a plain stored flag with no effect on the other columns here.
    /// </summary>
    private bool fUtrataStatusuOdpadu;
    [DisplayName("UtrataStatusuOdpadu")]
    public bool UtrataStatusuOdpadu
    {
        get { return fUtrataStatusuOdpadu; }
        set { SetPropertyValue<bool>(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value); }
    }

    private string fProces_Nazwa;

    /// <summary>
    /// The process name column holds at most 10 characters.
    /// </summary>
    [Size(10)]
    [DisplayName("Proces_Nazwa")]
    public string Proces_Nazwa
    {
        get { return fProces_Nazwa; }
        set { SetPropertyValue<string>(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
    }
}
