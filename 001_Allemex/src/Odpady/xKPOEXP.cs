/*
 * Persists a KPO export document through DevExpress XPO, together with its two aggregated line
 * collections: waste lines and equipment lines. Most derived figures, such as the masses and the
 * storage cost, are computed on read by summing the lines. The stored MasaOdpadow changes only
 * when Przelicz runs. Zapisz is the save path: it takes the year from the issue date, recalculates
 * the mass, saves the document and both collections, and commits when the session is a unit of
 * work. The print methods read the same lines and pass them to the shared warehouse document
 * printer, and Popraw replays Zapisz over every stored document.
 */
using DevExpress.Xpo;
using Allemex.DemontazPojazdow;
using Allemex.Kontrahenci;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

#nullable disable
namespace Allemex.Odpady
{
  /// <summary>
  /// Maps to the dokumenty_kpoexp table with XPO optimistic locking, so a save that collides with a
  /// concurrent change of the same row throws. Inside Zapisz that exception is caught and reported
  /// like any other failure.
  /// </summary>
  [Persistent("dokumenty_kpoexp")]
  [OptimisticLocking(true)]
  public class xKPOEXP : XPLiteObject
  {
    private int fId;
    private string fNumer;
    private string fRokKalendarzowy;
    private DateTime fDataWystawienia;
    private xKontrahent fTransportujacy;
    private xKontrahent fPrzejmujacy;
    private xKontrahent fPrzekazujacy;
    private string fMiejscePrzeznaczenia;
    private string fKodOdpadu;
    private string fRodzajOdpadu;
    private bool fOdpadyNiebezpieczne;
    private Decimal fMasaOdpadow;
    private Decimal fMasaSprzetu;
    private KEZSEiE fKEZSEiE;
    private xKEO fKEO;
    private int fWZSEE;
    private int fKEOS;
    private KEOP fKEOP;
    private string fKomentarz;
    private int fZrodloPochodzenia;
    private int fTypPrzekazania;
    private Decimal fWartoscNetto;
    private Decimal fKosztMagazynowy;
    private DefinicjaOddzialu fOddzial;
    private Magazyn fMagazyn;
    private string fNumerFVAT;
    private int fTyp;
    private int fFlaga;
    private string fNumerObcy;
    private int fSeria;
    private bool fBezMagazynu;

    /// <summary>The property paths the KPO export list filters (by warehouse name) and sorts (by issue time) on.</summary>
    public const string Właściwość_Magazyn = "Magazyn.NazwaMagazynu";
    public const string Właściwość_TimeStr = nameof(DataWystawienia);

    /// <summary>
    /// Kept only in memory and never stored, so every document loaded from the database starts with
    /// false and the flag lasts only as long as this instance.
    /// </summary>
    [NonPersistent]
    public bool Nowy
    {
      get => nowy;
      set => nowy = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool nowy;

    /// <summary>
    /// XPO constructor that binds the object to the given session. The document and its lines
    /// should share one session so that Zapisz can save and commit them together.
    /// </summary>
    public xKPOEXP(Session session)
      : base(session)
    {
    }

    /// <summary>
    /// Parameterless constructor, so XPO binds the object to its default session rather than to any
    /// session the caller has open.
    /// </summary>
    public xKPOEXP()
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>A document with lines weighs what its waste and equipment lines weigh together.</summary>
    public void Przelicz()
    {
      // With no lines at all, the mass typed on the document is left untouched. Otherwise it is
      // replaced by Masa, the sum of the lines' Ilosc: waste lines of 1.5 and 2 plus an equipment
      // line of 0.5 give MasaOdpadow = 4.0.
      if (Odpady.Count + Sprzet.Count > 0)
        MasaOdpadow = Masa;
    }

    /// <summary>
    /// Stores the document with its lines (its year from its date, its mass from its lines); a unit
    /// of work is committed. False, with the reason shown, when it could not be stored.
    /// </summary>
    public bool Zapisz()
    {
      try
      {
        // An unset date (DateTime.MinValue) leaves any earlier year in place instead of writing
        // "1", the year of DateTime.MinValue.
        if (DataWystawienia != DateTime.MinValue)
          RokKalendarzowy = DataWystawienia.Year.ToString();
        // Recalculated before Save so that the refreshed mass is the value written with the
        // document.
        Przelicz();
        Save();
        // The lines are saved explicitly in the same session, so new or edited lines are written
        // together with the document.
        Session.Save(Odpady);
        Session.Save(Sprzet);
        // Changes are committed only when the session is a UnitOfWork. With any other kind of
        // session, no commit is issued here.
        if (Session is UnitOfWork jednostka)
          jednostka.CommitChanges();
        return true;
      }
      catch (Exception ex)
      {
        // Any failure, including a locking conflict, is shown to the user with the document number
        // and reported as false rather than thrown, so callers must check the result.
        Komunikaty.Blad("Nie zapisano dokumentu " + Numer + ": " + ex.Message);
        return false;
      }
    }

    /// <summary>Prints (or previews) the document: its parties, code, mass and KEO card, then its waste and equipment lines.</summary>
    public void Drukuj(bool podglad)
    {
      // The first row is the column header. Every following row holds four strings in the same
      // column order.
      var wiersze = new List<string[]> { new[] { "Nazwa", "Kod odpadu", "Masa", "Jedn." } };
      wiersze.AddRange(Odpady.Select(p => new[] { p.NazwaTowaru, p.KodOdpadu, p.MasaOdpadow.ToString("N3"), p.Jednostka }));
      // Equipment rows print their own Masa, while waste rows print MasaOdpadow. Both are
      // formatted to three decimals.
      wiersze.AddRange(Sprzet.Select(p => new[] { p.OpisTowaru, p.KodOdpadu, p.Masa.ToString("N3"), p.Jednostka }));
      // The total row uses the document's stored MasaOdpadow, not a sum of the rows above. After
      // Zapisz on a document with lines, it equals the sum of the lines' Ilosc.
      wiersze.Add(new[] { "Razem", "", MasaOdpadow.ToString("N3"), "" });
      // A missing party or KEO card prints as its label alone, because concatenating null with a
      // string adds nothing.
      WydrukDokumentuMagazynowego.Drukuj(podglad, "KPO " + Numer, new[] { "Data wystawienia: " + DataWystawienia.ToShortDateString(),
        "Przekazujący: " + Przekazujacy?.Nazwa, "Przejmujący: " + Przejmujacy?.Nazwa, "Transportujący: " + Transportujacy?.Nazwa,
        "Kod odpadu: " + KodOdpadu + " " + RodzajOdpadu, "KEO: " + KEO?.Numer, "Komentarz: " + Komentarz }, wiersze);
    }

    /// <summary>The document's waste lines as a warehouse document (receipt or issue by its type).</summary>
    public void Drukuj_Magazyn_Odpady(bool podglad)
    {
      // Typ 0 prints a PZ with the handing-over party, and any other Typ prints a WZ with the
      // receiving party. The mass total sums the lines' MasaOdpadow, and the same net total is
      // passed twice with 0 between the two.
      WydrukDokumentuMagazynowego.Drukuj(podglad, (Typ == 0 ? "PZ " : "WZ ") + Numer, DataWystawienia, (Typ == 0 ? Przekazujacy : Przejmujacy)?.Nazwa, Magazyn?.NazwaMagazynu,
        Odpady.Select(p => (p.NazwaTowaru, p.KodOdpadu, p.MasaOdpadow, p.Jednostka, p.CenaNetto, p.WartoscNetto)), Odpady.Sum(p => p.MasaOdpadow), Odpady.Sum(p => p.WartoscNetto), 0, Odpady.Sum(p => p.WartoscNetto));
    }

    /// <summary>The document's equipment lines as a warehouse document (receipt or issue by its type).</summary>
    public void Drukuj_Magazyn_Sprzet(bool podglad)
    {
      // Same layout as the waste variant, but the rows and the mass total come from the equipment
      // lines' Masa.
      WydrukDokumentuMagazynowego.Drukuj(podglad, (Typ == 0 ? "PZ sprzętu " : "WZ sprzętu ") + Numer, DataWystawienia, (Typ == 0 ? Przekazujacy : Przejmujacy)?.Nazwa, Magazyn?.NazwaMagazynu,
        Sprzet.Select(p => (p.OpisTowaru, p.KodOdpadu, p.Masa, p.Jednostka, p.CenaNetto, p.WartoscNetto)), Sprzet.Sum(p => p.Masa), Sprzet.Sum(p => p.WartoscNetto), 0, Sprzet.Sum(p => p.WartoscNetto));
    }

    /// <summary>Fix-up of the stored documents: each takes its year from its date and its mass from its lines.</summary>
    public static void Popraw()
    {
      // The query is copied to a list before the loop so that saving and committing do not disturb
      // the collection being walked. Each document is saved on its own, and one that fails is
      // reported by Zapisz while the rest carry on.
      foreach (xKPOEXP dokument in new XPCollection<xKPOEXP>(SOM2010.Sesja).ToList())
        dokument.Zapisz();
    }

    /// <summary>
    /// Key(true) makes the database generate the key on insert, so a new document keeps Id 0 until
    /// it is first written.
    /// </summary>
    [Key(true)]
    public int Id
    {
      get => fId;
      set => SetPropertyValue<int>(nameof (Id), ref fId, value);
    }

    [Size(255 /*0xFF*/)]
    public string Numer
    {
      get => fNumer;
      set => SetPropertyValue<string>(nameof (Numer), ref fNumer, value);
    }

    /// <summary>
    /// Filled by Zapisz from the year of DataWystawienia, so a direct edit is overwritten on the
    /// next save whenever a date is set.
    /// </summary>
    [Persistent("rok_kalendarzowy")]
    [Size(10)]
    public string RokKalendarzowy
    {
      get => fRokKalendarzowy;
      set => SetPropertyValue<string>(nameof (RokKalendarzowy), ref fRokKalendarzowy, value);
    }

    [Persistent("data_wystawienia")]
    public DateTime DataWystawienia
    {
      get => fDataWystawienia;
      set => SetPropertyValue<DateTime>(nameof (DataWystawienia), ref fDataWystawienia, value);
    }

    [Persistent("kontrahent_id_transport")]
    public xKontrahent Transportujacy
    {
      get => fTransportujacy;
      set => SetPropertyValue<xKontrahent>(nameof (Transportujacy), ref fTransportujacy, value);
    }

    [Persistent("kontrahent_id_przejmujacy")]
    public xKontrahent Przejmujacy
    {
      get => fPrzejmujacy;
      set => SetPropertyValue<xKontrahent>(nameof (Przejmujacy), ref fPrzejmujacy, value);
    }

    [Persistent("kontrahent_id_przekazujacy")]
    public xKontrahent Przekazujacy
    {
      get => fPrzekazujacy;
      set => SetPropertyValue<xKontrahent>(nameof (Przekazujacy), ref fPrzekazujacy, value);
    }

    [Persistent("miejsce_przeznaczenia")]
    [Size(255 /*0xFF*/)]
    public string MiejscePrzeznaczenia
    {
      get => fMiejscePrzeznaczenia;
      set => SetPropertyValue<string>(nameof (MiejscePrzeznaczenia), ref fMiejscePrzeznaczenia, value);
    }

    [Persistent("kod_odpadu")]
    [Size(50)]
    public string KodOdpadu
    {
      get => fKodOdpadu;
      set => SetPropertyValue<string>(nameof (KodOdpadu), ref fKodOdpadu, value);
    }

    [Persistent("rodzaj_odpadu")]
    [Size(512 /*0x0200*/)]
    public string RodzajOdpadu
    {
      get => fRodzajOdpadu;
      set => SetPropertyValue<string>(nameof (RodzajOdpadu), ref fRodzajOdpadu, value);
    }

    [Persistent("odpady_niebezpieczne")]
    public bool OdpadyNiebezpieczne
    {
      get => fOdpadyNiebezpieczne;
      set => SetPropertyValue<bool>(nameof (OdpadyNiebezpieczne), ref fOdpadyNiebezpieczne, value);
    }

    /// <summary>
    /// Either entered by hand or, once the document has lines, recomputed by Przelicz on every
    /// save.
    /// </summary>
    [Persistent("masa_odpadow")]
    public Decimal MasaOdpadow
    {
      get => fMasaOdpadow;
      set => SetPropertyValue<Decimal>(nameof (MasaOdpadow), ref fMasaOdpadow, value);
    }

    [Persistent("masa_sprzetu")]
    public Decimal MasaSprzetu
    {
      get => fMasaSprzetu;
      set => SetPropertyValue<Decimal>(nameof (MasaSprzetu), ref fMasaSprzetu, value);
    }

    [Persistent("id_keo_agd")]
    public KEZSEiE KEZSEiE
    {
      get => fKEZSEiE;
      set => SetPropertyValue<KEZSEiE>(nameof (KEZSEiE), ref fKEZSEiE, value);
    }

    [Persistent("id_keo")]
    public xKEO KEO
    {
      get => fKEO;
      set => SetPropertyValue<xKEO>(nameof (KEO), ref fKEO, value);
    }

    [Persistent("id_wzsee")]
    public int WZSEE
    {
      get => fWZSEE;
      set => SetPropertyValue<int>(nameof (WZSEE), ref fWZSEE, value);
    }

    [Persistent("id_keos")]
    public int KEOS
    {
      get => fKEOS;
      set => SetPropertyValue<int>(nameof (KEOS), ref fKEOS, value);
    }

    /// <summary>
    /// Has no Persistent attribute, so XPO stores this reference under its default column name for
    /// the property.
    /// </summary>
    public KEOP KEOP
    {
      get => fKEOP;
      set => SetPropertyValue<KEOP>(nameof (KEOP), ref fKEOP, value);
    }

    /// <summary>
    /// Size(-1) asks XPO for an unlimited-length text column.
    /// </summary>
    [Persistent("komentarz")]
    [Size(-1)]
    public string Komentarz
    {
      get => fKomentarz;
      set => SetPropertyValue<string>(nameof (Komentarz), ref fKomentarz, value);
    }

    [Persistent("zrodlo_pochodzenia")]
    public int ZrodloPochodzenia
    {
      get => fZrodloPochodzenia;
      set => SetPropertyValue<int>(nameof (ZrodloPochodzenia), ref fZrodloPochodzenia, value);
    }

    [Persistent("typ_przekazania")]
    public int TypPrzekazania
    {
      get => fTypPrzekazania;
      set => SetPropertyValue<int>(nameof (TypPrzekazania), ref fTypPrzekazania, value);
    }

    [NonPersistent]
    public string TypPrzekazania_Opis
    {
      // Maps 0, 1 and 2 to their labels. Any other value shows "Brak".
      get
      {
        string str = "Brak";
        switch (this.TypPrzekazania)
        {
          case 0:
            str = "Rozliczenie transakcji";
            break;
          case 1:
            str = "Przeniesienia";
            break;
          case 2:
            str = "Depozyt";
            break;
        }
        return str;
      }
    }

    [Persistent("wartosc_netto")]
    public Decimal WartoscNetto
    {
      get => fWartoscNetto;
      set => SetPropertyValue<Decimal>(nameof (WartoscNetto), ref fWartoscNetto, value);
    }

    /// <summary>
    /// The getter never reads fKosztMagazynowy. It always returns the sum of the lines' storage
    /// costs, so a value passed to the setter is only held in the field.
    /// </summary>
    public Decimal KosztMagazynowy
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.KosztMagazynowy) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.KosztMagazynowy);
      }
      set => SetPropertyValue<Decimal>(nameof (KosztMagazynowy), ref fKosztMagazynowy, value);
    }

    [Persistent("id_oddzialu")]
    public DefinicjaOddzialu Oddzial
    {
      get => fOddzial;
      set => SetPropertyValue<DefinicjaOddzialu>(nameof (Oddzial), ref fOddzial, value);
    }

    [Persistent("id_magazynu")]
    public Magazyn Magazyn
    {
      get => fMagazyn;
      set => SetPropertyValue<Magazyn>(nameof (Magazyn), ref fMagazyn, value);
    }

    [Persistent("numer_fvat")]
    [Size(255 /*0xFF*/)]
    public string NumerFVAT
    {
      get => fNumerFVAT;
      set => SetPropertyValue<string>(nameof (NumerFVAT), ref fNumerFVAT, value);
    }

    [Persistent("typ")]
    public int Typ
    {
      get => fTyp;
      set => SetPropertyValue<int>(nameof (Typ), ref fTyp, value);
    }

    [NonPersistent]
    public string Typ_Opis
    {
      // Only 0 and 1 have labels. Every other Typ shows an empty string, unlike
      // TypPrzekazania_Opis, which falls back to "Brak".
      get
      {
        switch (this.Typ)
        {
          case 0:
            return "Przyjęcie";
          case 1:
            return "Wydanie";
          default:
            return "";
        }
      }
    }

    [Persistent("flaga")]
    public int Flaga
    {
      get => fFlaga;
      set => SetPropertyValue<int>(nameof (Flaga), ref fFlaga, value);
    }

    [Persistent("numer_obcy")]
    [Size(255 /*0xFF*/)]
    public string NumerObcy
    {
      get => fNumerObcy;
      set => SetPropertyValue<string>(nameof (NumerObcy), ref fNumerObcy, value);
    }

    [Persistent("id_serii")]
    public int Seria
    {
      get => fSeria;
      set => SetPropertyValue<int>(nameof (Seria), ref fSeria, value);
    }

    [Persistent("bez_magazynu")]
    public bool BezMagazynu
    {
      get => fBezMagazynu;
      set => SetPropertyValue<bool>(nameof (BezMagazynu), ref fBezMagazynu, value);
    }

    [NonPersistent]
    public string KartaEwidencji
    {
      get
      {
        // Joins the card's number and year with a slash after the "KEO-D: " prefix. A document
        // with no card shows "Brak".
        return this.KEO != null ? $"KEO-D: {this.KEO.Numer}/{this.KEO.Rok}" : "Brak";
      }
    }

    [NonPersistent]
    public string KartyEwidencji
    {
      get
      {
        // Without a KEOP the text is "Brak". A KEOP with no accepted vehicles gives an empty
        // string instead.
        if (this.KEOP == null)
          return "Brak";
        string numery = "";
        foreach (KEOP_PrzyjetyPojazd keopPojazd in ((XPBaseCollection) this.KEOP.BDO_PrzyjetePojazdy).Cast<KEOP_PrzyjetyPojazd>().ToList<KEOP_PrzyjetyPojazd>())
        {
          string numer = keopPojazd.NumerRejestracyjny;
          // The separator goes before every number except the first, so two vehicles give "A, B"
          // with no trailing comma. A first number that is itself empty leaves numery empty, and the
          // next number then gets no separator.
          if (!(numery == ""))
            numer = ", " + numer;
          numery += numer;
        }
        return numery;
      }
    }

    /// <summary>
    /// Sums Ilosc over both line collections, and a document with no lines yields 0. The other mass
    /// properties below follow the same pattern, each with its same-named line property.
    /// </summary>
    [NonPersistent]
    public Decimal Masa
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.Ilosc) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.Ilosc);
      }
    }

    [NonPersistent]
    public Decimal MasaMg
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.IloscMg) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.IloscMg);
      }
    }

    [NonPersistent]
    public Decimal MasaMg_Przyjeto
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.IloscMg_Przyjeto) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.IloscMg_Przyjeto);
      }
    }

    [NonPersistent]
    public Decimal Masa_Przyjeto
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.Ilosc_Przyjeto) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.Ilosc_Przyjeto);
      }
    }

    [NonPersistent]
    public Decimal MasaMg_Przekazano
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.IloscMg_Przekazano) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.IloscMg_Przekazano);
      }
    }

    [NonPersistent]
    public Decimal Masa_Przekazano
    {
      get
      {
        return ((XPBaseCollection) this.Odpady).Cast<xKPOEXP_Odpady>().Sum<xKPOEXP_Odpady>(p => p.Ilosc_Przekazano) + ((XPBaseCollection) this.Sprzet).Cast<xKPOEXP_Sprzet>().Sum<xKPOEXP_Sprzet>(p => p.Ilosc_Przekazano);
      }
    }

    /// <summary>
    /// Held only in memory, never stored with the document, and null until a caller assigns a list.
    /// </summary>
    [NonPersistent]
    public List<int> DoUsuniecia_Odpady
    {
      get => doUsunieciaOdpady;
      set => doUsunieciaOdpady = value;
    }

    [NonPersistent]
    public List<int> DoUsuniecia_Sprzet
    {
      get => doUsunieciaSprzet;
      set => doUsunieciaSprzet = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> doUsunieciaOdpady;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> doUsunieciaSprzet;

    /// <summary>
    /// Aggregated lines belong to the document, so XPO deletes them along with it. The association
    /// name must match the one on the line class's back reference.
    /// </summary>
    [Association("xKPOEXP-xKPOEXP_Odpady")]
    [Aggregated]
    public XPCollection<xKPOEXP_Odpady> Odpady => this.GetCollection<xKPOEXP_Odpady>(nameof (Odpady));

    [Aggregated]
    [Association("xKPOEXP-xKPOEXP_Sprzet")]
    public XPCollection<xKPOEXP_Sprzet> Sprzet => this.GetCollection<xKPOEXP_Sprzet>(nameof (Sprzet));

    /// <summary>
    /// Plain in-memory holder of a date, a quantity and a registration number. It is not an XPO
    /// object and is private to this class.
    /// </summary>
    private class KPOEXP_PozycjaDrukowana
    {
      public DateTime Data
      {
        get => data;
        set => data = value;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime data;

      public Decimal Ilosc
      {
        get => ilosc;
        set => ilosc = value;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Decimal ilosc;

      public string NumerRejestracyjny
      {
        get => numerRejestracyjny;
        set => numerRejestracyjny = value;
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string numerRejestracyjny;
    }
  }
}
