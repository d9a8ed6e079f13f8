/*
 * Maps one source line of a PPO2 document to the PPO2_PozycjaZrodlowa table through DevExpress
 * XPO: the waste taken in, with its mass, unit, codes, source warehouse, container and links to
 * the source document and record cards. Each stored property writes through SetPropertyValue, so
 * XPO tracks the change, and optimistic locking makes a save fail when another session changed the
 * same row first. The line belongs to a document through one association and lists the products
 * made from it through another. Its one method searches the line's own session for the matching
 * warehouse release, so Dokument and Id need to be set before the match can hit.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Odpady.ViewModel;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xpo = Allemex.Odpady.Model;

namespace Allemex.Odpady
{
/// <summary>
/// Wystawiane towary na ppo2 posiadają informację o pochodzeniu zworu źródłowego
/// i zawierają listę towarów, z ktorych składowały się towary na ppo2.
/// Ta funkcjonalność realizowana jest przez pozycje zródłowe oraz dokumenty źródłowe.
/// Bez wartości dokument zródłowy i pozycja dokumentu źródłowego.
/// </summary>
[Persistent("PPO2_PozycjaZrodlowa")]
  [OptimisticLocking(true)]
  public class xPPO2_PozycjaZrodlowa : XPLiteObject
  {
    /// <summary>
    /// Backing fields for the properties below; each is read by XPO when saving and filled when
    /// loading.
    /// </summary>
    private int fId;
    private xPPO2 fDokument;
    private DateTime fDataWystawienia;
    private Magazyn fMagazynZrodlowy;
    private int fDokumentZrodlowy;
    private int fPozycjaDokumentuZrodlowego;
    private Allemex.Dodatki.TypDokumentu fTypDokumentuZrodlowego;
    private xKEO fKEO;
    private KEZSEiE fKEZSEiE;
    private Xpo.KEOK fKEOK;
    private string fBDO_UUID;
    private string fKartaEwidencji;
    private string fNazwaTowaru;
    private string fKodOdpadu;
    private string fZrodlowaGrupaSprzetu;
    private decimal fMasa;
    private decimal fSuchaMasa;
    private string fJednostka;
    private string fKodTowaru;
    private bool fBezMagazynu;
    private decimal fKosztMagazynowy;
    private Kontener fKontener;

    /// <summary>
    /// Without a session argument, XPO binds the object to its default session, and the query in
    /// the method below then runs against that session.
    /// </summary>
    public xPPO2_PozycjaZrodlowa()
      : base()
    {
    }
    public xPPO2_PozycjaZrodlowa(Session session)
      : base(session)
    {
    }
    /// <summary>
    /// XPO calls this only for objects created in code, not for rows loaded from the database, so
    /// defaults for new lines belong here.
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Key(true) makes the database generate the value, so it stays 0 until the line is first
    /// saved.
    /// </summary>
    [Key(true)]
    public int Id
      {
          get { return fId; }
          set { SetPropertyValue(nameof(Id), ref fId, value); }
    }

    /// <summary>
    /// The other end of this association is a collection on xPPO2; the document's key is stored in
    /// the IdDokumentu column.
    /// </summary>
    [Association("xPPO2-xPPO2_PozycjaZrodlowa"), Persistent("IdDokumentu")]
    public xPPO2 Dokument
      {
          get { return fDokument; }
          set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
    }

    public DateTime DataWystawienia
      {
          get { return fDataWystawienia; }
          set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
    }

    public Magazyn MagazynZrodlowy
      {
          get { return fMagazynZrodlowy; }
          set { SetPropertyValue(nameof(MagazynZrodlowy), ref fMagazynZrodlowy, value); }
    }

    /// <summary>
    /// The source document is kept as a plain number, not a reference; together with the line
    /// number and type below it points at the source record.
    /// </summary>
    [DisplayName("DokumentZrodlowy")]
    public int DokumentZrodlowy
      {
          get { return fDokumentZrodlowy; }
          set { SetPropertyValue(nameof(DokumentZrodlowy), ref fDokumentZrodlowy, value); }
    }

    [DisplayName("PozycjaDokumentuZrodlowego")]
    public int PozycjaDokumentuZrodlowego
      {
          get { return fPozycjaDokumentuZrodlowego; }
          set { SetPropertyValue(nameof(PozycjaDokumentuZrodlowego), ref fPozycjaDokumentuZrodlowego, value); }
    }

    [DisplayName("TypDokumentuZrodlowego")]
    public Allemex.Dodatki.TypDokumentu TypDokumentuZrodlowego
      {
          get { return fTypDokumentuZrodlowego; }
          set { SetPropertyValue(nameof(TypDokumentuZrodlowego), ref fTypDokumentuZrodlowego, value); }
    }

    /// <summary>
    /// The reference is stored by key in the IdKEO column.
    /// </summary>
    [Persistent("IdKEO")]
    public xKEO KEO
      {
          get { return fKEO; }
          set { SetPropertyValue(nameof(KEO), ref fKEO, value); }
    }

    public KEZSEiE KEZSEiE
      {
          get { return fKEZSEiE; }
          set { SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); }
    }

    [DisplayName("KEOK")]
    public Allemex.Odpady.Model.KEOK KEOK
      {
          get { return fKEOK; }
          set { SetPropertyValue(nameof(KEOK), ref fKEOK, value); }
    }

    /// <summary>
    /// Size sets the column length, here 40 characters.
    /// </summary>
    [Size(40), DisplayName("BDO_UUID")]
    public string BDO_UUID
      {
          get { return fBDO_UUID; }
          set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
    }

    /// <summary>
    /// NonPersistent, so it is never written to or read from the table; it has a getter and no
    /// setter.
    /// </summary>
    [NonPersistent, DisplayName("Karta ewidencji")]
    public string KartaEwidencji
      {
          get { return fKartaEwidencji; }
    }

    /// <summary>
    /// Not stored and not change-tracked; the value is lost when the object is reloaded.
    /// </summary>
    [NonPersistent, DisplayName("Stan towaru")]
    public decimal StanTowaru { get; set; }

    [Size(255)]
    public string NazwaTowaru
      {
          get { return fNazwaTowaru; }
          set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
    }

    [Size(12)]
    public string KodOdpadu
      {
          get { return fKodOdpadu; }
          set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
    }

    [Size(50), DisplayName("Źródłowa grupa ZSEiE")]
    public string ZrodlowaGrupaSprzetu
      {
          get { return fZrodlowaGrupaSprzetu; }
          set { SetPropertyValue(nameof(ZrodlowaGrupaSprzetu), ref fZrodlowaGrupaSprzetu, value); }
    }

    /// <summary>
    /// Mass is held as a decimal; its unit is the text in Jednostka.
    /// </summary>
    public decimal Masa
      {
          get { return fMasa; }
          set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
    }

    [DisplayName("SuchaMasa")]
    public decimal SuchaMasa
      {
          get { return fSuchaMasa; }
          set { SetPropertyValue(nameof(SuchaMasa), ref fSuchaMasa, value); }
    }

    [Size(20)]
    public string Jednostka
      {
          get { return fJednostka; }
          set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
    }

    [Size(255), DisplayName("Kod towaru")]
    public string KodTowaru
      {
          get { return fKodTowaru; }
          set { SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }
    }

    public bool BezMagazynu
      {
          get { return fBezMagazynu; }
          set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
    }

    public decimal KosztMagazynowy
      {
          get { return fKosztMagazynowy; }
          set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
    }

    [DisplayName("Kontener")]
    public Kontener Kontener
    {
      get { return fKontener; }
      set { SetPropertyValue(nameof(Kontener), ref fKontener, value); }
    }

    /// <summary>
    /// Nowa and Flaga are not stored, and their initializers run on every construction, so they
    /// read true even on lines loaded from the database.
    /// </summary>
    [NonPersistent]
    public bool Nowa { get; set; } = true;

    [NonPersistent]
    public bool Flaga { get; set; } = true;

    private Instalacja fInstalacja;
    public Instalacja Instalacja
    {
      get { return fInstalacja; }
      set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
    }

    /// <summary>The products made from this line.</summary>
    [Association("xPPO2_PozycjaZrodlowa-xPPO2_PozycjaDocelowa")]
    public XPCollection<xPPO2_PozycjaDocelowa> Przetworzone { get { return GetCollection<xPPO2_PozycjaDocelowa>(nameof(Przetworzone)); } }

    /// <summary>
    /// True when the stock release that takes this line's waste out of the source warehouse (the
    /// release of the document's type, id and line id) does not exist; xWyjecie is that release.
    /// </summary>
    public bool NieistniejeOperacjaWyjęcia_MagazynowaOdpadow_Przyjecie(out Allemex.Dodatki.MagazynOdpady_Wydanie xWyjecie)
    {
      // A line with no document gets 0 here, so the query then looks for releases with DokumentId
      // 0.
      int IdDokumentu = Dokument?.Id ?? 0;
      xWyjecie = new XPQuery<Allemex.Dodatki.MagazynOdpady_Wydanie>(Session)
        .FirstOrDefault(w => w.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.PPO2 && w.DokumentId == IdDokumentu && w.IdPozycjiDokumentu == Id);
      // The result is true when no release was found, and in that case xWyjecie is null.
      return xWyjecie == null;
    }
  }
}
