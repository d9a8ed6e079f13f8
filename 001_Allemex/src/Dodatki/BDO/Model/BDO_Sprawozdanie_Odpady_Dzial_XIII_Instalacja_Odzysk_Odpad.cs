/*
 * Persists one waste line of a recovery installation. The line holds the waste code, the
 * special-code and hazard-change flags, the source stream, the wet and dry mass in Mg, the
 * loss-of-waste-status flag and the process name. Every setter goes through SetPropertyValue,
 * which stores the value, raises the change notification and marks the object modified only when
 * the value really differs. The line hangs under its place-of-business row through
 * MiejsceDzialalnosci, whose association fills that row's Odpados collection.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad : XPLiteObject, IdsObiekt
{
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad(Session session) : base(session) { }

    /// <summary>
    /// This constructor puts the object in Session.DefaultSession. XPO links only objects of one
    /// session, so a line built this way can be tied only to a place-of-business row from that same
    /// session.
    /// </summary>
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad() : base(Session.DefaultSession) { }

    /// <summary>
    /// XPO calls AfterConstruction only for newly created objects, not for rows loaded from the
    /// database. Defaults for new lines therefore go here, after the base call.
    /// </summary>
    public override void AfterConstruction() { base.AfterConstruction(); }

    private int fId;
    /// <summary>
    /// Key(true) has the database generate Id on the first commit, and Id reads 0 until then.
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

    private BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD fMiejsceDzialalnosci;

    /// <summary>
    /// The association name must equal the one on the owner's Odpady collection. Setting this
    /// reference adds the line to that collection, and setting it to null removes the line.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad")]
    [DisplayName("MiejsceDzialalnosci")]
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD MiejsceDzialalnosci
    {
        get { return fMiejsceDzialalnosci; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
    }

    /// <summary>
    /// This is stored as an int, so an unset code identifier reads 0 rather than null.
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
    /// Size(20) limits the code column to 20 characters. The description columns below use 512
    /// instead of XPO's default string length of 100.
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
    /// KodEx and KodEx_Opis are separate columns, and nothing in this class clears the description
    /// when the flag is false.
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
    /// The hazard-change flag and its waste-type text are stored independently of each other.
    /// Setting one does not set or clear the other.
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
    /// The three stream flags are independent columns. This class does not keep exactly one of them
    /// set.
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
    /// Both masses are in Mg, as the captions state. No range, sign or ordering between the wet and
    /// the dry mass is checked here.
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

    private bool fUtrataStatusuOdpadu;
    [DisplayName("UtrataStatusuOdpadu")]
    public bool UtrataStatusuOdpadu
    {
        get { return fUtrataStatusuOdpadu; }
        set { SetPropertyValue<bool>(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value); }
    }

    /// <summary>
    /// Size(10) keeps the process name column to 10 characters.
    /// </summary>
    private string fProces_Nazwa;

    [DisplayName("Proces_Nazwa")]
    [Size(10)]
    public string Proces_Nazwa
    {
        get { return fProces_Nazwa; }
        set { SetPropertyValue<string>(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
    }
}
