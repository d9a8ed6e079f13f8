/*
 * Defines the persisted equipment line of a PPS_2_Protokol protocol: the waste code, the goods
 * name and its group and kind, two quantities, a unit, an integer source value, a registration
 * number, remarks and a transport kind. Every setter goes through SetPropertyValue, so XPO records
 * the change and the session can save it. The Dokument reference is the single side of a named
 * association, so it must agree with the protocol's collection of lines. The list form filters
 * these lines by Dokument.DataWystawienia, and its Przypisz grupę action fills the group and kind
 * fields.
 */
using DevExpress.Xpo;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Allemex.Dokumenty;
using Allemex.Dokumenty.ZSEiE;
using Allemex.Dodatki;

namespace Allemex.Odpady.ZSEiE
{
  #region Pola obiektu PPS_2_Protokol_Sprzet.

  /// <summary>
  /// With optimistic locking on, XPO checks on save whether another session changed the row since
  /// it was loaded, and rejects the save instead of overwriting that change.
  /// </summary>
  [OptimisticLocking(true)]
  public class PPS_2_Protokol_Sprzet : XPLiteObject
  {
    string fKodOdpadu;
    /// <summary>
    /// The waste code is matched together with NazwaTowaru against the Opis and KodOdpadu of stock
    /// receipts when the list form opens its warehouse operations view.
    /// </summary>
    [Size(50)]
    public string KodOdpadu
    {
      get { return fKodOdpadu; }
      // The string passed to SetPropertyValue must equal the property name. If the property is
      // renamed and the string is not, change tracking and notification break.
      set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
    }

    PPS_2_Protokol fDokument;
    /// <summary>
    /// This association name must be spelled exactly the same on the collection in PPS_2_Protokol,
    /// or XPO cannot pair the two sides.
    /// </summary>
    [Association("PPS_2_Protokol-PPS_2_Protokol_Sprzet")]
    public PPS_2_Protokol Dokument
    {
      get { return fDokument; }
      set { SetPropertyValue<PPS_2_Protokol>("Dokument", ref fDokument, value); }
    }

    string fGrupaTowaru;
    [Size(255)]
    public string GrupaTowaru
    {
      get { return fGrupaTowaru; }
      set { SetPropertyValue<string>("GrupaTowaru", ref fGrupaTowaru, value); }
    }

    string fRodzajOdpadu;
    [Size(512)]
    public string RodzajOdpadu
    {
      get { return fRodzajOdpadu; }
      set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
    }

    /// <summary>
    /// The decimal Ilosc and the integer IloscSztuk are stored separately, and neither is derived
    /// from the other here.
    /// </summary>
    decimal fIlosc;
    public decimal Ilosc
    {
      get { return fIlosc; }
      set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
    }

    int fIloscSztuk;
    public int IloscSztuk
    {
      get { return fIloscSztuk; }
      set { SetPropertyValue<int>("IloscSztuk", ref fIloscSztuk, value); }
    }

    string fJednostka;
    [Size(20)]
    public string Jednostka
    {
      get { return fJednostka; }
      set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
    }

    int fZrodloPochodzenia;
    public int ZrodloPochodzenia
    {
      get { return fZrodloPochodzenia; }
      set { SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
    }

    string fNazwaTowaru;
    [Size(255)]
    public string NazwaTowaru
    {
      get { return fNazwaTowaru; }
      set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
    }

    /// <summary>
    /// NumerGrupy, NazwaGrupy, NumerRodzaju and NazwaRodzaju, together with GrupaTowaru, are copied
    /// from the Sprzet definition whose Nazwa equals NazwaTowaru.
    /// </summary>
    string fNumerGrupy;
    [Size(20)]
    public string NumerGrupy
    {
      get { return fNumerGrupy; }
      set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
    }

    string fNazwaGrupy;
    [Size(512)]
    public string NazwaGrupy
    {
      get { return fNazwaGrupy; }
      set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
    }

    string fNumerRodzaju;
    [Size(20)]
    public string NumerRodzaju
    {
      get { return fNumerRodzaju; }
      set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
    }

    string fNazwaRodzaju;
    [Size(512)]
    public string NazwaRodzaju
    {
      get { return fNazwaRodzaju; }
      set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
    }

    string fNumerRejestracyjny;
    [Size(255)]
    public string NumerRejestracyjny
    {
      get { return fNumerRejestracyjny; }
      set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
    }

    string fUwagi;
    [Size(512)]
    public string Uwagi
    {
      get { return fUwagi; }
      set { SetPropertyValue<string>("Uwagi", ref fUwagi, value); }
    }

    RodzajTransportu fRodzajTransportu;
    [DisplayName("Rodzaj transportu")]
    public RodzajTransportu RodzajTransportu
    {
      get { return fRodzajTransportu; }
      set { SetPropertyValue<RodzajTransportu>("RodzajTransportu", ref fRodzajTransportu, value); }
    }

    int fId;
    /// <summary>
    /// The database generates the key on the first save, so a new object that has not been saved
    /// still has Id 0.
    /// </summary>
    [Key(AutoGenerate=true)]
    public int Id
    {
      get { return fId; }
      set { SetPropertyValue<int>("Id", ref fId, value); }
    }

    #endregion

    #region Metody obiektu PPS_2_Protokol_Sprzet.

    /// <summary>
    /// The session constructor places the object in a given session. Lines that must be saved with
    /// their protocol need that protocol's session.
    /// </summary>
    public PPS_2_Protokol_Sprzet(Session session) : base(session) { }

    public PPS_2_Protokol_Sprzet() : base() { }

    /// <summary>
    /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
    /// database, so defaults for new lines belong here.
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }
  

    #endregion
  }
}
