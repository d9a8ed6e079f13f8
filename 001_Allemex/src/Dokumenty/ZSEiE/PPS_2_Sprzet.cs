/*
 * Stores one equipment or waste line of a PPS_2 document with XPO: waste code and kind, quantity
 * and unit, price and net value, storage, transport, and links to record and transfer cards.
 * Choosing a KEZSEiE card fills the code and kind from it and announces Grupa and Rodzaj again,
 * since both computed texts read the code and the card's names. The stored integer source of
 * origin is also exposed as Polish text that can be read and written. Helper methods mark missing
 * values in a shared flag array, compute the net value and take the line off its transfer card.
 */
using DevExpress.Xpo;
using System;
using Allemex.Odpady;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Xml.Serialization;
using System.Linq;
using Allemex.Dodatki;

namespace Allemex.Dokumenty.ZSEiE
{
  [OptimisticLocking(true)]
  public partial class PPS_2_Sprzet : XPLiteObject
  {
    public PPS_2_Sprzet() : base() { }
    public PPS_2_Sprzet(Session session) : base(session) { }

    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    int fId;
    [Key(true)]
    public int Id
    {
      get { return fId; }
      set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
    }

    PPS_2 fDokument;
    /// <summary>
    /// The association name ties this reference to the PPS_2 collection declared with the same
    /// name, and XPO keeps both sides matched.
    /// </summary>
    [Association("PPS_2-PPS_2_Sprzet")]
    public PPS_2 Dokument
    {
      get { return fDokument; }
      set { SetPropertyValue<PPS_2>(nameof(Dokument), ref fDokument, value); }
    }

    bool fBezplatnie;
    [DisplayName("Bezpłatnie")]
    public bool Bezplatnie
    {
      get { return fBezplatnie; }
      set { SetPropertyValue<bool>(nameof(Bezplatnie), ref fBezplatnie, value); }
    }

    decimal fPlatnik_QUADETEC;
    public decimal Platnik_QUADETEC
    {
      get { return fPlatnik_QUADETEC; }
      set { SetPropertyValue<decimal>(nameof(Platnik_QUADETEC), ref fPlatnik_QUADETEC, value); }
    }

    decimal fPlatnik_Klient;
    public decimal Platnik_Klient
    {
      get { return fPlatnik_Klient; }
      set { SetPropertyValue<decimal>(nameof(Platnik_Klient), ref fPlatnik_Klient, value); }
    }

    KEZSEiE fKEZSEiE;
    public KEZSEiE KEZSEiE
    {
      get { return fKEZSEiE; }
      set
      {
        SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value);
        // While XPO loads the object from the database, the stored code and kind are kept. Only a
        // later assignment copies them from the card, and a null card clears both. Grupa and
        // Rodzaj read the card's group and kind names, so their change is announced too.
        if (!IsLoading)
        {
          KodOdpadu = KEZSEiE?.KodOdpadu;
          RodzajOdpadu = KEZSEiE?.RodzajOdpadu;
          OnChanged(nameof(Rodzaj)); 
          OnChanged(nameof(Grupa));
        }
      }
    }

    Allemex.Odpady.xKEO fKEO;
    public Allemex.Odpady.xKEO KEO
    {
      get { return fKEO; }
      set { SetPropertyValue<Allemex.Odpady.xKEO>(nameof(KEO), ref fKEO, value); }
    }

    /// <summary>
    /// The chosen card's number, or null while no card is set.
    /// </summary>
    [NonPersistent]
    public string KartaEwidencji => KEZSEiE?.Numer;


    Allemex.Odpady.Magazyn fMagazyn;
    public Allemex.Odpady.Magazyn Magazyn
    {
      get { return fMagazyn; }
      set { SetPropertyValue<Allemex.Odpady.Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
    }


    string fKodOdpadu;
    [Size(50)]
    public string KodOdpadu
    {
      get { return fKodOdpadu; }
      set
      {
        // Grupa and Rodzaj are announced on every set, loading included, because both texts begin
        // with this code.
        SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value);
        OnChanged(nameof(Grupa));
        OnChanged(nameof(Rodzaj));
      }
    }

    string fRodzajOdpadu;
    [Size(512)]
    public string RodzajOdpadu
    {
      get { return fRodzajOdpadu; }
      set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
    }

    decimal fIlosc;
    public decimal Ilosc
    {
      get { return fIlosc; }
      set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
    }

    int fIloscSztuk;
    public int IloscSztuk
    {
      get { return fIloscSztuk; }
      set { SetPropertyValue<int>(nameof(IloscSztuk), ref fIloscSztuk, value); }
    }

    string fJednostka;
    [Size(20)]
    public string Jednostka
    {
      get { return fJednostka; }
      set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
    }

    int fZrodloPochodzenia;
    public int ZrodloPochodzenia
    {
      get { return fZrodloPochodzenia; }
      set { SetPropertyValue<int>(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
    }

    string fNazwaTowaru;
    [Size(255)]
    public string NazwaTowaru
    {
      get { return fNazwaTowaru; }
      set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
    }

    string fNumerGrupy;
    [Size(20)]
    public string NumerGrupy
    {
      get { return fNumerGrupy; }
      set { SetPropertyValue<string>(nameof(NumerGrupy), ref fNumerGrupy, value); }
    }

    string fNazwaGrupy;
    [Size(512)]
    public string NazwaGrupy
    {
      get { return fNazwaGrupy; }
      set { SetPropertyValue<string>(nameof(NazwaGrupy), ref fNazwaGrupy, value); }
    }

    string fNumerRodzaju;
    [Size(20)]
    public string NumerRodzaju
    {
      get { return fNumerRodzaju; }
      set { SetPropertyValue<string>(nameof(NumerRodzaju), ref fNumerRodzaju, value); }
    }

    string fNazwaRodzaju;
    [Size(512)]
    public string NazwaRodzaju
    {
      get { return fNazwaRodzaju; }
      set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
    }

    string fGrupaTowaru;
    [Size(255)]
    public string GrupaTowaru
    {
      get { return fGrupaTowaru; }
      set { SetPropertyValue<string>(nameof(GrupaTowaru), ref fGrupaTowaru, value); }
    }

    string fNumerRejestracyjny;
    [Size(255)]
    public string NumerRejestracyjny
    {
      get { return fNumerRejestracyjny; }
      set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
    }

    string fUwagi;
    [Size(512)]
    public string Uwagi
    {
      get { return fUwagi; }
      set { SetPropertyValue<string>(nameof(Uwagi), ref fUwagi, value); }
    }

    Allemex.Odpady.xKPO_Sprzet fPozycjaKPO;
    public Allemex.Odpady.xKPO_Sprzet PozycjaKPO
    {
      get { return fPozycjaKPO; }
      set { SetPropertyValue<Allemex.Odpady.xKPO_Sprzet>(nameof(PozycjaKPO), ref fPozycjaKPO, value); }
    }

    string fNumerObcy;
    [Size(255)]
    public string NumerObcy
    {
      get { return fNumerObcy; }
      set { SetPropertyValue<string>(nameof(NumerObcy), ref fNumerObcy, value); }
    }

    decimal fCenaNetto;
    public decimal CenaNetto
    {
      get { return fCenaNetto; }
      set { SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value); }
    }

    decimal fWartoscNetto;
    public decimal WartoscNetto
    {
      get { return fWartoscNetto; }
      set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value); }
    }

    Allemex.Odpady.xKPO fKPO;
    public Allemex.Odpady.xKPO KPO
    {
      get { return fKPO; }
      set { SetPropertyValue<Allemex.Odpady.xKPO>(nameof(KPO), ref fKPO, value); }
    }

    Allemex.Dodatki.RodzajTransportu fRodzajTransportu;
    [DisplayName("Rodzaj transportu")]
    public Allemex.Dodatki.RodzajTransportu RodzajTransportu
    {
      get { return fRodzajTransportu; }
      set { SetPropertyValue<Allemex.Dodatki.RodzajTransportu>(nameof(RodzajTransportu), ref fRodzajTransportu, value); }
    }

    /// <summary>
    /// Kept only in memory: it is neither stored nor loaded.
    /// </summary>
    [NonPersistent]
    public bool Nowa { get; set; }

    /// <summary>The item's mass in kg: its quantity.</summary>
    [NonPersistent]
    public decimal Masa => Ilosc;

    /// <summary>The card line the item comes from (PozycjaKPO).</summary>
    [NonPersistent]
    public Allemex.Odpady.xKPO_Sprzet xKPO_Sprzet => PozycjaKPO;

    /// <summary>The transfer card (KPO) the item is on.</summary>
    [NonPersistent]
    public Allemex.Odpady.xKPO KartaPrzekazania
    {
      // Writes go straight to the stored KPO property, so the change is saved with the line.
      get { return KPO; }
      set { KPO = value; }
    }

    /// <summary>
    /// Marks what the item lacks: [0] no mass, [1] no waste code, [2] no storage, [3] no price
    /// while it is not free.
    /// </summary>
    public void PoprawnoscWartosci(ref bool[] Flagi)
    {
      // Flags are only ever set and never cleared, so calling this for each line of a document
      // leaves a flag true if any line lacks that value. The array needs at least four elements.
      // Example: a free line with CenaNetto 0 leaves Flagi[3] as it was.
      Flagi[0] |= Ilosc <= 0M;
      Flagi[1] |= string.IsNullOrEmpty(KodOdpadu);
      Flagi[2] |= Magazyn == null;
      Flagi[3] |= !Bezplatnie && CenaNetto <= 0M;
    }

    /// <summary>
    /// Takes the item off its card: the card line is removed from the card and the item no longer
    /// points to the card (the line itself stays on the item).
    /// </summary>
    public void UsunPozycje()
    {
      // With no card or no card line nothing is removed, but the card link is cleared either way.
      if (KPO != null && PozycjaKPO != null)
        KPO.Sprzet.Remove(PozycjaKPO);
      KPO = null;
    }

    /// <summary>The item's net value: quantity times net price, nothing when it is free.</summary>
    public void GenerujKosztTransportu()
    {
      // Math.Round on decimal rounds halves to even. Example: Ilosc 0.5 at CenaNetto 4.69 gives
      // 2.345, stored as 2.34. A free line gets 0 whatever its price.
      WartoscNetto = Bezplatnie ? 0M : Math.Round(Ilosc * CenaNetto, 2);
    }

    /// <summary>
    /// The first two characters of the code, a space, then the card's group name. Example: code
    /// 160214 with no card gives "16 ". A null code skips the whole Substring call, leaving a space
    /// and the name, and a one-character code is taken whole.
    /// </summary>
    [NonPersistent]
    public string Grupa => $"{KodOdpadu?.Substring(0, Math.Min(2, KodOdpadu.Length))} {KEZSEiE?.NazwaGrupy}";

    /// <summary>
    /// The full code, a space and the card's kind name, with either part empty when missing.
    /// Example: code 160214 with no card gives "160214 ".
    /// </summary>
    [NonPersistent]
    public string Rodzaj => $"{KodOdpadu} {KEZSEiE?.NazwaRodzaju}";

    [NonPersistent]
    public string ZrodloPochodzenia_Opis
    {
      get
      {
        // The cast reads the stored integer as ZrodloPochodzeniaOdpadu. Any value outside the four
        // handled members gives an empty text.
        switch ((ZrodloPochodzeniaOdpadu)ZrodloPochodzenia)
        {
          case ZrodloPochodzeniaOdpadu.OdDostawcy: return "Od dostawcy";
          case ZrodloPochodzeniaOdpadu.Inwentaryzacja: return "Korekta ze spisu z natury";
          case ZrodloPochodzeniaOdpadu.Inwentaryzacja_Nadwyzki: return "Nadwyżka po spisie z natury";
          case ZrodloPochodzeniaOdpadu.NiezbilansowanePolecenieRozchodu: return "Niezbilansowane polecenie rozchodu";
          default: return "";
        }
      }
      set
      {
        // Texts must match the getter's strings exactly, Polish letters included. Any other text,
        // null or empty included, stores 0. The extra notice after the switch keeps editors bound
        // to this text matched with the stored number.
        switch (value)
        {
          case "Od dostawcy": ZrodloPochodzenia = (int)ZrodloPochodzeniaOdpadu.OdDostawcy; break;
          case "Korekta ze spisu z natury": ZrodloPochodzenia = (int)ZrodloPochodzeniaOdpadu.Inwentaryzacja; break;
          case "Nadwyżka po spisie z natury": ZrodloPochodzenia = (int)ZrodloPochodzeniaOdpadu.Inwentaryzacja_Nadwyzki; break;
          case "Niezbilansowane polecenie rozchodu": ZrodloPochodzenia = (int)ZrodloPochodzeniaOdpadu.NiezbilansowanePolecenieRozchodu; break;
          default: ZrodloPochodzenia = 0; break;
        }
        OnChanged(nameof(ZrodloPochodzenia_Opis));
      }
    }
  }
}
