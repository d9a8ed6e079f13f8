/*
 * Models a waste purchase document and its lines as an XPO persistent object, and carries it from
 * editing through warehouse receipts, the waste register, the PCC tax and printing. ZapiszDokument
 * validates the document, drops lines with inactive goods and recalculates totals through
 * PrzeliczCeny before handing off to Zapisz. Zapisz numbers the document on its first save, then
 * mirrors the stocked lines into warehouse receipts through ZapiszDoMagazynu. Deletion passes
 * CzyMoznaUsunac, withdraws the register card entry (KEO) and clears the receipts before the
 * document goes. DrukujDokument picks a layout code from ObslugaModeli, which also supplies
 * counters, series numbers and PCC sums from the session.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dokumenty;
using Allemex.Kontrahenci;
using Allemex.Odpady.Model;
using Allemex.Odpady.ViewModel;
using Allemex.Ustawienia;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraReports.Parameters;

namespace Allemex.Odpady
{
  [OptimisticLocking(true)]
  [Persistent("dokumenty_fpo")]
  public partial class xFPOM : XPLiteObject
  {
    private int fId;
    private xPieczatka fFirma;
    private bool fBDO_Przeslij;
    private int fFlaga;
    private GrupaKosztow fGrupa;
    private string fPozycjaKsiegowa;
    private string fUUID_Oddzialu;
    private DateTime fDataWystawienia;
    private DateTime fDataModyfikacji;
    private xKontrahent fKontrahent;
    private string fNumer;
    private Magazyn fMagazyn;
    private Allemex.Dodatki.Slowniki.FormaPlatnosci fFormaPlatnosci;
    private Allemex.Kasa.xRejestrKasowy fKasa;
    private xFPOM_SeriaDokumentow fSeria;
    private int fKEO;
    private string fZrodloPochodzenia;
    private string fKomentarz;
    private string fUwagi;
    private string fNumerRejestracyjny;
    private bool fBufor;
    private bool fZablokowany;
    private bool fAnulowany;
    private string fWystawil;
    private DefinicjaOddzialu fOddzial;
    private bool fBezMagazynu;
    private bool fBezKasy;
    private Decimal fMasaOdpadow;
    private Decimal fMasaOdpadow_Mg;
    private Decimal fWartoscOdpadow;
    private Decimal fWartoscPodatku;
    private Decimal fKosztTransportu;
    private bool fFlaga_WyslanoDeklaracjePCC;
    private bool fFlaga_ZaplaconoPCC;
    private bool fZaksiegowano;
    private string fUUID;
    private bool fWyslano;
    private bool fArchiwalny;
    private Decimal fIloscBrutto;
    private Decimal fTara;
    private Decimal fIloscNetto;
    /// <summary>
    /// Lines handed to UsunPozycje are collected here in memory only; being NonPersistent, the list
    /// is never written to the table.
    /// </summary>
    [NonPersistent]
    private List<xFPOMPozycja> Usuniete = new List<xFPOMPozycja>();
    [NonPersistent]
    public List<int> Usuwane;
    /// <summary>
    /// Extra identifiers that BDO_Wycofaj passes to the register along with the withdrawal; a null
    /// list is treated as none.
    /// </summary>
    [NonPersistent]
    public List<string> Usuniete_BDO;

    [Key(true)]
    public int Id
    {
      get => this.fId;
      set => this.SetPropertyValue(nameof (Id), ref this.fId, value);
    }

    /// <summary>
    /// Not stored in this table, so the caller must assign it. The print methods add it to the
    /// contractor list, and Drukuj2 also reads its Tag and short name.
    /// </summary>
    [NonPersistent]
    [Delayed]
    [XmlIgnore]
    public xPieczatka Firma
    {
      get => this.fFirma;
      set => this.SetPropertyValue(nameof (Firma), ref this.fFirma, value);
    }

    [DisplayName("Prześlij do BDO")]
    public bool BDO_Przeslij
    {
      get => this.fBDO_Przeslij;
      set => this.SetPropertyValue(nameof (BDO_Przeslij), ref this.fBDO_Przeslij, value);
    }

    /// <summary>
    /// Reset to 0, together with BDO_Przeslij and KEO, once a register withdrawal succeeds.
    /// </summary>
    public int Flaga
    {
      get => this.fFlaga;
      set => this.SetPropertyValue(nameof (Flaga), ref this.fFlaga, value);
    }

    [XmlIgnore]
    public GrupaKosztow Grupa
    {
      get => this.fGrupa;
      set => this.SetPropertyValue(nameof (Grupa), ref this.fGrupa, value);
    }

    [Size(255)]
    public string PozycjaKsiegowa
    {
      get => this.fPozycjaKsiegowa;
      set => this.SetPropertyValue(nameof (PozycjaKsiegowa), ref this.fPozycjaKsiegowa, value);
    }

    [Size(255)]
    public string UUID_Oddzialu
    {
      get => this.fUUID_Oddzialu;
      set => this.SetPropertyValue(nameof (UUID_Oddzialu), ref this.fUUID_Oddzialu, value);
    }

    /// <summary>
    /// Its year scopes number uniqueness in CzyIstnieje, the branch UUID lookup and the series
    /// bump; PobierzPCC compares only its date part.
    /// </summary>
    [Persistent("data_wystawienia")]
    public DateTime DataWystawienia
    {
      get => this.fDataWystawienia;
      set => this.SetPropertyValue(nameof (DataWystawienia), ref this.fDataWystawienia, value);
    }

    public DateTime DataModyfikacji
    {
      get => this.fDataModyfikacji;
      set => this.SetPropertyValue(nameof (DataModyfikacji), ref this.fDataModyfikacji, value);
    }

    [Persistent("kontrahent_id")]
    public xKontrahent Kontrahent
    {
      get => this.fKontrahent;
      set => this.SetPropertyValue(nameof (Kontrahent), ref this.fKontrahent, value);
    }

    [Persistent("numer")]
    [Size(255)]
    public string Numer
    {
      get => this.fNumer;
      set => this.SetPropertyValue(nameof (Numer), ref this.fNumer, value);
    }

    /// <summary>
    /// Default warehouse for lines that name none of their own. Drukuj_2014_1 also needs it to find
    /// its layout.
    /// </summary>
    [Persistent("id_magazynu")]
    public Magazyn Magazyn
    {
      get => this.fMagazyn;
      set => this.SetPropertyValue(nameof (Magazyn), ref this.fMagazyn, value);
    }

    public Allemex.Dodatki.Slowniki.FormaPlatnosci FormaPlatnosci
    {
      get => this.fFormaPlatnosci;
      set => this.SetPropertyValue(nameof (FormaPlatnosci), ref this.fFormaPlatnosci, value);
    }

    /// <summary>
    /// Register that WystawKW pays from; without it no payout is issued.
    /// </summary>
    [Persistent("id_kasy")]
    public Allemex.Kasa.xRejestrKasowy Kasa
    {
      get => this.fKasa;
      set => this.SetPropertyValue(nameof (Kasa), ref this.fKasa, value);
    }

    /// <summary>
    /// Optional. Zapisz moves its counter on during the first save only when it is set.
    /// </summary>
    [Persistent("id_serii")]
    public xFPOM_SeriaDokumentow Seria
    {
      get => this.fSeria;
      set => this.SetPropertyValue(nameof (Seria), ref this.fSeria, value);
    }

    /// <summary>
    /// Key of the document's xKEO_BDO card entry. A value of 0 or less means there is none, so the
    /// status reads empty and CzyMoznaUsunac allows deletion without a lookup.
    /// </summary>
    [Persistent("id_keo")]
    public int KEO
    {
      get => this.fKEO;
      set => this.SetPropertyValue(nameof (KEO), ref this.fKEO, value);
    }

    [Persistent("zrodlo_pochodzenia")]
    [Size(255)]
    public string ZrodloPochodzenia
    {
      get => this.fZrodloPochodzenia;
      set => this.SetPropertyValue(nameof (ZrodloPochodzenia), ref this.fZrodloPochodzenia, value);
    }

    [Size(255)]
    [Persistent("komentarz")]
    public string Komentarz
    {
      get => this.fKomentarz;
      set => this.SetPropertyValue(nameof (Komentarz), ref this.fKomentarz, value);
    }

    [Size(1024)]
    public string Uwagi
    {
      get => this.fUwagi;
      set => this.SetPropertyValue(nameof (Uwagi), ref this.fUwagi, value);
    }

    [Persistent("numer_rejestracyjny")]
    [Size(100)]
    public string NumerRejestracyjny
    {
      get => this.fNumerRejestracyjny;
      set => this.SetPropertyValue(nameof (NumerRejestracyjny), ref this.fNumerRejestracyjny, value);
    }

    /// <summary>
    /// True while the document is a draft. CzyMoznaUsunac refuses deletion once it is false,
    /// reporting the document as posted.
    /// </summary>
    [Persistent("bufor")]
    public bool Bufor
    {
      get => this.fBufor;
      set => this.SetPropertyValue(nameof (Bufor), ref this.fBufor, value);
    }

    public bool Zablokowany
    {
      get => this.fZablokowany;
      set => this.SetPropertyValue(nameof (Zablokowany), ref this.fZablokowany, value);
    }

    /// <summary>
    /// Cancelled documents cannot be deleted, are left out of PobierzPCC sums, and are passed as
    /// such to every print layout.
    /// </summary>
    public bool Anulowany
    {
      get => this.fAnulowany;
      set => this.SetPropertyValue(nameof (Anulowany), ref this.fAnulowany, value);
    }

    [Size(150)]
    [Persistent("Wystawil")]
    public string Wystawil
    {
      get => this.fWystawil;
      set => this.SetPropertyValue(nameof (Wystawil), ref this.fWystawil, value);
    }

    [XmlIgnore]
    [Persistent("IdOddzialu")]
    public DefinicjaOddzialu Oddzial
    {
      get => this.fOddzial;
      set => this.SetPropertyValue(nameof (Oddzial), ref this.fOddzial, value);
    }

    /// <summary>
    /// When true, no line is kept in stock and ZapiszDoMagazynu deletes all of this document's
    /// receipts; Usun sets it for exactly that effect.
    /// </summary>
    public bool BezMagazynu
    {
      get => this.fBezMagazynu;
      set => this.SetPropertyValue(nameof (BezMagazynu), ref this.fBezMagazynu, value);
    }

    public bool BezKasy
    {
      get => this.fBezKasy;
      set => this.SetPropertyValue(nameof (BezKasy), ref this.fBezKasy, value);
    }

    /// <summary>
    /// Sum of the lines' masses, written by PrzeliczCeny.
    /// </summary>
    [Persistent("masa_odpadow")]
    public Decimal MasaOdpadow
    {
      get => this.fMasaOdpadow;
      set => this.SetPropertyValue(nameof (MasaOdpadow), ref this.fMasaOdpadow, value);
    }

    /// <summary>
    /// Printed as IloscOdpowi by the layouts. PrzeliczCeny fills MasaOdpadow only and does not
    /// derive this value from the lines.
    /// </summary>
    public Decimal MasaOdpadow_Mg
    {
      get => this.fMasaOdpadow_Mg;
      set => this.SetPropertyValue(nameof (MasaOdpadow_Mg), ref this.fMasaOdpadow_Mg, value);
    }

    /// <summary>
    /// Total written by PrzeliczCeny. It feeds the amount in words, the printed total, the PCC base
    /// and the cash payout.
    /// </summary>
    [Persistent("wartosc_odpadow")]
    public Decimal WartoscOdpadow
    {
      get => this.fWartoscOdpadow;
      set => this.SetPropertyValue(nameof (WartoscOdpadow), ref this.fWartoscOdpadow, value);
    }

    [Persistent("wartosc_podatku")]
    public Decimal WartoscPodatku
    {
      get => this.fWartoscPodatku;
      set => this.SetPropertyValue(nameof (WartoscPodatku), ref this.fWartoscPodatku, value);
    }

    /// <summary>
    /// Delayed column of unlimited size, fetched from the database on first read. Przelicz rewrites
    /// it from WartoscOdpadow.
    /// </summary>
    [DisplayName("Wartość (słownie)")]
    [Delayed]
    [Size(-1)]
    public string WartoscSlownie
    {
      get => this.GetDelayedPropertyValue<string>(nameof (WartoscSlownie));
      set => this.SetDelayedPropertyValue(nameof (WartoscSlownie), value);
    }

    public Decimal KosztTransportu
    {
      get => this.fKosztTransportu;
      set => this.SetPropertyValue(nameof (KosztTransportu), ref this.fKosztTransportu, value);
    }

    public bool Flaga_WyslanoDeklaracjePCC
    {
      get => this.fFlaga_WyslanoDeklaracjePCC;
      set => this.SetPropertyValue(nameof (Flaga_WyslanoDeklaracjePCC), ref this.fFlaga_WyslanoDeklaracjePCC, value);
    }

    /// <summary>
    /// Set only by DrukujPCC after a successful send.
    /// </summary>
    [DisplayName("PCC (zapłacono)")]
    public bool Flaga_ZaplaconoPCC
    {
      get => this.fFlaga_ZaplaconoPCC;
      set => this.SetPropertyValue(nameof (Flaga_ZaplaconoPCC), ref this.fFlaga_ZaplaconoPCC, value);
    }

    public bool Zaksiegowano
    {
      get => this.fZaksiegowano;
      set => this.SetPropertyValue(nameof (Zaksiegowano), ref this.fZaksiegowano, value);
    }

    [NonPersistent]
    [Delayed]
    public string Flaga_WyslanoDeklaracjePCC_Opis
    {
      get => null;
    }

    /// <summary>
    /// Zapisz sets it once, on the first save, from TworzUUID. A GUID in its default hyphenated
    /// form is exactly 36 characters (8-4-4-4-12 hex digits), matching the column size.
    /// </summary>
    [DisplayName("UUID")]
    [Size(36)]
    public string UUID
    {
      get => this.fUUID;
      set => this.SetPropertyValue(nameof (UUID), ref this.fUUID, value);
    }

    [DisplayName("Wysłano")]
    public bool Wyslano
    {
      get => this.fWyslano;
      set => this.SetPropertyValue(nameof (Wyslano), ref this.fWyslano, value);
    }

    [DisplayName("Archiwalny")]
    public bool Archiwalny
    {
      get => this.fArchiwalny;
      set => this.SetPropertyValue(nameof (Archiwalny), ref this.fArchiwalny, value);
    }

    public Decimal IloscBrutto
    {
      get => this.fIloscBrutto;
      set => this.SetPropertyValue(nameof (IloscBrutto), ref this.fIloscBrutto, value);
    }

    public Decimal Tara
    {
      get => this.fTara;
      set => this.SetPropertyValue(nameof (Tara), ref this.fTara, value);
    }

    public Decimal IloscNetto
    {
      get => this.fIloscNetto;
      set => this.SetPropertyValue(nameof (IloscNetto), ref this.fIloscNetto, value);
    }

    /// <summary>
    /// Lines owned through the xFPOM-xFPOMPozycja association. Removing a line from this
    /// collection, as UsunPozycjeZNieaktywnyx and ZmniejszCeny2 do, detaches it from the document.
    /// </summary>
    [XmlArray("Pozycje")]
    [Association("xFPOM-xFPOMPozycja")]
    [XmlArrayItem(typeof (xFPOMPozycja))]
    public XPCollection<xFPOMPozycja> Pozycje
    {
      get
      {
        return this.GetCollection<xFPOMPozycja>(nameof (Pozycje));
      }
    }

    [NonPersistent]
    [XmlIgnore]
    [Delayed]
    public List<xFPOMPozycja_ViewModel> PozycjeVM
    {
      // A fresh list is built on each read, one view model per line in Pozycje order. Adding to or
      // removing from the returned list does not change Pozycje.
      get
      {
        List<xFPOMPozycja_ViewModel> pozycjeVm = new List<xFPOMPozycja_ViewModel>();
        foreach (xFPOMPozycja pozycje in this.Pozycje)
          pozycjeVm.Add(new xFPOMPozycja_ViewModel(pozycje));
        return pozycjeVm;
      }
    }

    private int fCounter;
    private int fTypWydruku;

    /// <summary>
    /// The document catalogue id taken on the first save; zero until then.
    /// </summary>
    public int Counter
    {
      get => this.fCounter;
      set => this.SetPropertyValue(nameof (Counter), ref this.fCounter, value);
    }

    /// <summary>
    /// Key of the user print format (xFormatWydrukow) used by format code 6.
    /// </summary>
    public int TypWydruku
    {
      get => this.fTypWydruku;
      set => this.SetPropertyValue(nameof (TypWydruku), ref this.fTypWydruku, value);
    }

    /// <summary>The document's identifier in the waste register: its UUID.</summary>
    [NonPersistent]
    public string IdentyfikatorDokument => this.UUID;

    /// <summary>A new unique identifier for the document.</summary>
    public string TworzUUID() => Guid.NewGuid().ToString();

    /// <summary>
    /// The file at the address, read into memory; null when the address is empty or the download
    /// fails.
    /// </summary>
    public Stream downloadFromUrl(string url)
    {
      // An empty or null address returns before any network call; Drukuj_SzablonUzytkownika treats
      // null as no template and prints nothing.
      if (string.IsNullOrEmpty(url))
        return null;
      // Only WebException is caught, so any other exception from WebClient reaches the caller.
      try
      {
        // The whole response is read into a byte array and wrapped in a MemoryStream. The stream
        // therefore outlives the disposed WebClient and starts at position 0.
        using (System.Net.WebClient webClient = new System.Net.WebClient())
          return new MemoryStream(webClient.DownloadData(url));
      }
      catch (System.Net.WebException)
      {
        return null;
      }
    }

    /// <summary>The distinct non-empty values of the lines, in line order, joined with ", ".</summary>
    private string PolaczPozycje(Func<xFPOMPozycja, string> pole)
    {
      // Example: values "A", null, "A", "B" join to "A, B". With no non-empty value the result is
      // an empty string.
      return string.Join(", ", this.Pozycje.Select(pole).Where(v => !string.IsNullOrEmpty(v)).Distinct());
    }

    /// <summary>
    /// These three helpers back the read-only ProduktyOdpadowe, KodyOdpadow and RodzajOdpadow
    /// columns below, so those columns are recomputed on every read.
    /// </summary>
    public string BDO_GetString_ProduktyOdpadowe() => this.PolaczPozycje(p => p.ProduktOdpadowy);

    public string BDO_GetString_KodyOdpadow() => this.PolaczPozycje(p => p.KodOdpadu);

    public string BDO_GetString_RodzajOdpadow() => this.PolaczPozycje(p => p.RodzajOdpadu);

    /// <summary>The register's status of the document's card entry; empty while it was not sent.</summary>
    public string BDO_GetString_StatusDokumentu()
    {
      // No card entry means no lookup. A key that no longer resolves also yields an empty string
      // rather than null.
      if (this.KEO <= 0)
        return "";
      return this.Session.GetObjectByKey<xKEO_BDO>(this.KEO)?.Status ?? "";
    }

    /// <summary>
    /// Drops the lines whose goods (by KodTowaru) are marked inactive, telling the user which; the
    /// save goes on only while some line is left.
    /// </summary>
    public bool UsunPozycjeZNieaktywnyx()
    {
      List<string> usuniete = new List<string>();
      // ToArray takes a snapshot so that lines can be removed from Pozycje inside the loop.
      foreach (xFPOMPozycja pozycja in this.Pozycje.ToArray())
      {
        // Lines without a goods code are kept as they are.
        if (string.IsNullOrEmpty(pozycja.KodTowaru))
          continue;
        // One lookup per line, by exact code. Goods that are not found count as active, and their
        // line stays.
        Towar towar = this.Session.FindObject<Towar>(CriteriaOperator.FromLambda<Towar>(t => t.KodTowaru == pozycja.KodTowaru));
        if (towar != null && towar.Nieaktywny)
        {
          usuniete.Add(pozycja.KodTowaru);
          this.Pozycje.Remove(pozycja);
        }
      }
      // All removed codes go into a single message; removing goods T1 and T2 shows "T1, T2".
      if (usuniete.Count > 0)
      {
        iMessageBox.Show("Usunięto pozycje z nieaktywnymi towarami: " + string.Join(", ", usuniete));
      }
      // This also fires when the document had lines but every one was inactive, so the caller's
      // save stops.
      if (this.Pozycje.Count == 0)
      {
        iMessageBox.Show("Brak pozycji dokumentu.");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Without an argument, XPO places the object in Session.DefaultSession.
    /// </summary>
    public xFPOM()
    {
    }

    public xFPOM(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction()
    {
      base.AfterConstruction();
      // A new document starts in state '0', one of the states the FPOM documents' summary lists.
      StanDokumentu = "0";
    }

    public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
    {
      // Without a usable register token, the error is returned as is and nothing is saved or sent.
      Allemex.Dodatki.ViewModel.Blad_ViewModel blad = BDO_Interaction.GetTokenErr();
      if (blad.ErrorMessage.Length > 0)
        return blad;
      // A new list is passed, so anything the call does to it leaves Usuniete_BDO untouched; a
      // null field sends an empty list.
      List<string> stringList1 = new List<string>();
      List<string> stringList2 = this.Usuniete_BDO;
      if (stringList2 != null)
        stringList1.AddRange(stringList2);
      // The document is saved before the register call, so pending edits are stored even when the
      // withdrawal fails.
      this.Save();
      blad = BDO_Interaction.GetUsunDokument(this.IdentyfikatorDokument, this.KEO, stringList1);
      // Only on success are the send flag, Flaga and KEO cleared and saved; a failed withdrawal
      // keeps the link to the card entry.
      if (blad.ErrorMessage.Length < 1)
      {
        this.BDO_Przeslij = false;
        this.Flaga = 0;
        this.KEO = 0;
        this.Save();
      }
      return blad;
    }

    [NonPersistent]
    [Delayed]
    public string ProduktyOdpadowe
    {
      get => this.BDO_GetString_ProduktyOdpadowe();
    }

    [NonPersistent]
    [Delayed]
    public string KodyOdpadow
    {
      get => this.BDO_GetString_KodyOdpadow();
    }

    [Delayed]
    [NonPersistent]
    public string RodzajOdpadow
    {
      get => this.BDO_GetString_RodzajOdpadow();
    }

    /// <summary>
    /// Always reads 0 and ignores any value written to it.
    /// </summary>
    [Delayed]
    [NonPersistent]
    public int Magazyn_Otworz
    {
      get => 0;
      set
      {
      }
    }

    [Delayed]
    [NonPersistent]
    public string Status
    {
      get => this.BDO_GetString_StatusDokumentu();
    }

    /// <summary>
    /// Delegates to ObslugaModeli.PobierzPCC, which returns the day's total for that contractor
    /// across non-cancelled documents.
    /// </summary>
    public static Decimal SprawdzPCC(Session Sesja, int KontrahentId, DateTime Data)
    {
      return ObslugaModeli.PobierzPCC(Sesja, KontrahentId, Data);
    }

    public void Przelicz()
    {
      // The "n2" format rounds to two decimals and adds the current culture's group and decimal
      // separators (1234.567 gives 1,234.57 under an English culture) before Slownie.Kwota turns
      // the text into words.
      this.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
    }

    /// <summary>
    /// Recomputes every line and then sums them into WartoscOdpadow as net plus VAT per line (and
    /// their masses into MasaOdpadow). For
    /// example, lines of 100.00 + 23.00 and 50.00 + 0.00 give 173.00. The total is zeroed first, so
    /// calling this twice gives the same result.
    /// </summary>
    public void PrzeliczCeny()
    {
      // The branch UUID is looked up again on each recalculation from the branch, the series and
      // the issue year, so changing any of them before saving updates it.
      this.UUID_Oddzialu = Dodatki.Slowniki.SlOdpady.GetUUIDOddzialu(this.Session, this.Oddzial, this.Seria, this.DataWystawienia.Year);
      // A missing UUID only warns; the totals are still recalculated and the save is not stopped.
      if (this.UUID_Oddzialu == null || this.UUID_Oddzialu == "")
      {
        iMessageBox.Show("--- UWAGA --- Brak definicji UUID Odzdiału dla serii i typu dokumentu.");
      }
      this.WartoscOdpadow = 0.0M;
      foreach (xFPOMPozycja pozycje in this.Pozycje)
      {
        // Each line recomputes its own values first, so the sum uses its fresh net and VAT
        // amounts.
        pozycje.ObliczWartosci();
        this.WartoscOdpadow = this.WartoscOdpadow + (pozycje.WartoscNettoBIP + pozycje.WartoscVat);
      }
      // The lines' masses are summed as they are, with no unit conversion; MasaOdpadow_Mg is not
      // touched.
      this.MasaOdpadow = this.Pozycje.Sum(p => p.MasaOdpadow);
      // Przelicz runs last, so the amount in words matches the new total.
      this.Przelicz();
    }

    public void UsunPozycje(xFPOMPozycja xPozycja)
    {
      // The line is only remembered in Usuniete; it is neither removed from Pozycje nor deleted
      // here.
      this.Usuniete.Add(xPozycja);
    }

    public bool CzyMoznaUsunac()
    {
      // The checks run in order: cancelled, then posted (Bufor false), then the register entry.
      // The first one that fails shows its message.
      if (this.Anulowany)
      {
        iMessageBox.Show("Dokument anulowany.");
        return false;
      }
      if (!this.Bufor)
      {
        iMessageBox.Show("Dokument jest zaksięgowany.");
        return false;
      }
      // A document never sent to the register can be deleted without a lookup.
      if (this.KEO <= 0)
        return true;
      xKEO_BDO xkeoBdo = this.Session.GetObjectByKey<xKEO_BDO>(this.KEO);
      // Deletion is allowed when the entry no longer resolves or its status is Removed or
      // RemovedManualy. Any other status blocks it and is named in the message.
      if (xkeoBdo == null || !(xkeoBdo.Status != "Removed") || !(xkeoBdo.Status != "RemovedManualy"))
        return true;
      iMessageBox.Show("Dokument ze statusem " + xkeoBdo.Status + " nie może zostać usunięty.");
      return false;
    }

    /// <summary>
    /// Deletion withdraws the document from the registry, deletes its stock receipts and it, and commits the session's
    /// transaction in that order. Any exception rolls back and returns false.
    /// </summary>
    public bool Usun()
    {
      if (!this.CzyMoznaUsunac())
        return false;
      if (!this.Bufor)
      {
        iMessageBox.Show("Can not remove fiscalized documnet.");
        return false;
      }
      try
      {
        // BDO_Wycofaj reports failure through its returned error, which is not read here, so
        // deletion continues; only an exception leads to the rollback below.
        this.BDO_Wycofaj();
        // With BezMagazynu set, ZapiszDoMagazynu keeps no lines, so it deletes every receipt of
        // this document before the document itself is deleted.
        this.BezMagazynu = true;
        this.ZapiszDoMagazynu();
        this.Delete();
        this.Session.CommitTransaction();
      }
      catch (Exception ex)
      {
        // The full exception text, stack trace included, is shown to the user.
        iMessageBox.Show(ex.ToString());
        this.Session.RollbackTransaction();
        return false;
      }
      return true;
    }

    public static void Popraw()
    {
      // Loads every xFPOM through an xDokumenty2 built on StartupPath.nmdSession, gives each
      // document's Firma the same fixed Tag, and saves each document.
      xDokumenty2 xdokumenty2 = new xDokumenty2(StartupPath.nmdSession);
      XPCollection collection = new XPCollection(xdokumenty2, typeof (xFPOM));
      // The count is taken before the loop and reported once the loop ends.
      int count = collection.Count;
      foreach (xFPOM dokument in collection)
      {
        dokument.Firma.Tag = "OMEGA2015_F1";
        dokument.Save();
      }
      iMessageBox.Show("Finished " + count.ToString());
    }

    /// <summary>
    /// Removes every container-waste line whose waste kind ID is not 3457, then recalculates and
    /// saves. The array copy lets lines be removed while looping. A line that is no container
    /// waste (no OdpadKontenerowy) stays.
    /// </summary>
    public void ZmniejszCeny2()
    {
      foreach (xFPOMPozycja pozycje in this.Pozycje.ToArray())
      {
        if (pozycje.OdpadKontenerowy != null && pozycje.OdpadKontenerowy.RodzajOdpadu.ID != 3457)
          this.Pozycje.Remove(pozycje);
      }
      this.PrzeliczCeny();
      this.Save();
    }

    /// <summary>
    /// Every document is recalculated, which also refreshes UUID_Oddzialu, and saved one by one;
    /// each document that lacks a branch UUID shows its own warning.
    /// </summary>
    public static void PoprawUUID()
    {
      xDokumenty2 xdokumenty2 = new xDokumenty2(StartupPath.nmdSession);
      XPCollection collection = new XPCollection(xdokumenty2, typeof (xFPOM));
      int count = collection.Count;
      foreach (xFPOM xfpom in collection)
      {
        xfpom.PrzeliczCeny();
        xfpom.Save();
      }
      iMessageBox.Show("Finished " + count.ToString());
    }

    public static bool CzyIstnieje(Session sesja, string Numer, DateTime DataWystawienia)
    {
      // A match needs the same number in the same issue year, so a number reused in a different
      // year counts as new.
      bool istnieje = false;
      using (XPCollection xpCollection = new XPCollection(sesja, typeof (xFPOM), CriteriaOperator.FromLambda<xFPOM>(d => string.Equals(d.Numer, Numer) && d.DataWystawienia.Year == DataWystawienia.Year)))
      {
        if (xpCollection.Count > 0)
          istnieje = true;
      }
      return istnieje;
    }

    /// <summary>
    /// Checks run in this order: lines, supplier, then a trimmed non-empty number. Each failure
    /// shows a message and returns false without saving. PrzeliczCeny runs after the checks and
    /// recalculates the totals before Zapisz.
    /// </summary>
    public bool ZapiszDokument()
    {
      if (this.Pozycje.Count == 0)
      {
        iMessageBox.Show("Brak pozycji dokumentu.");
        return false;
      }
      if (this.Kontrahent == null)
      {
        iMessageBox.Show("Brak kontrahenta.");
        return false;
      }
      // A null number becomes empty before trimming, so "  " and null both fail the check; the
      // trimmed value is kept on the document.
      this.Numer = (this.Numer ?? "").Trim();
      if (this.Numer.Length == 0)
      {
        iMessageBox.Show("Brak numeru dokumentu.");
        return false;
      }
      // Inactive lines are dropped only after the basic checks pass, and a document left with no
      // lines stops here.
      if (!this.UsunPozycjeZNieaktywnyx())
        return false;
      this.Przelicz();
      this.PrzeliczCeny();
      return this.Zapisz();
    }

    public bool Zapisz()
    {
      try
      {
        // Przelicz runs here as well, so callers that bypass ZapiszDokument still store a matching
        // amount in words.
        this.Przelicz();
        // DateTime.Now gives local time.
        this.DataModyfikacji = DateTime.Now;
        // Counter 0 marks a document never saved through here. The counter, the series bump and
        // the UUID are set only then, so later saves keep them.
        if (this.Counter == 0)
        {
          // Example: if the highest Counter stored is 41, this document gets 42.
          this.Counter = ObslugaModeli.PobierzIdKatDokumentow(this.Session, 1033);
          // The series counter moves on only when a series is chosen; Numer itself is not
          // rewritten here.
          if (this.Seria != null)
            ObslugaModeli.ZwiekszNumer(this.Session, this.Seria.Id, this.DataWystawienia.Year);
          this.UUID = this.TworzUUID();
          // This Save stores the counter and UUID before the warehouse step. ZapiszDoMagazynu
          // still does nothing while Id reads 0.
          this.Save();
        }
        // A false result from the warehouse step returns before the final Save; an exception
        // anywhere in the block is shown and also returns false.
        if (!this.ZapiszDoMagazynu())
          return false;
        this.Save();
      }
      catch (Exception ex)
      {
        iMessageBox.Show(ex.ToString());
        return false;
      }
      return true;
    }

    /// <summary>
    /// The stored purchase's receipts in the warehouse (as an inventory's surplus): each line kept in stock is
    /// received into its warehouse (else the document's) at its net price, its receipt kept and updated; the
    /// receipts of lines gone or taken out of stock are deleted. A document not yet keyed (new, before its unit
    /// of work is committed) is left for its window to write once it is.
    /// </summary>
    public bool ZapiszDoMagazynu()
    {
      // A document without a key has no receipts to match yet.
      if (Id == 0) return true;
      int Typ = (int)Allemex.Dodatki.TypDokumentu.FPOM;
      // Example: with BezMagazynu false, take line A (own warehouse), line B (BezMagazynu) and
      // line C (no warehouse, document has none). Only A is written, and B and C lose any receipts
      // they had.
      List<xFPOMPozycja> Linie = BezMagazynu ? new List<xFPOMPozycja>() : Pozycje.Where(p => !p.BezMagazynu && (p.Magazyn ?? Magazyn) != null).ToList();
      // Receipts outside the kept lines are removed before those lines are written, so a deleted
      // line, or one taken out of stock, leaves none behind.
      MagazynOdpady_Przyjecie.UsunPozaPozycjami(Session, Typ, Id, Linie.Select(l => l.Id));
      foreach (xFPOMPozycja Pozycja in Linie)
        MagazynOdpady_Przyjecie.ZapiszDlaPozycji(Session, Typ, Id, Pozycja.Id, (Pozycja.Magazyn ?? Magazyn).Id, Numer, DataWystawienia, Pozycja.NazwaTowaru, Pozycja.KodOdpadu,
          Pozycja.RodzajOdpadu, Pozycja.MasaOdpadow, Pozycja.Jednostka, Pozycja.CenaNetto, Kontrahent?.Nazwa);
      return true;
    }

    /// <summary>A document's number in the series: the given number, the series' symbol and the year (5/FP/2026).</summary>
    public static string NumerWSerii(xFPOM_SeriaDokumentow Seria, int Kolejny, int Rok) => Kolejny + "/" + Seria.Seria + "/" + Rok;

    /// <summary>
    /// The cash payout (KW) of this purchase, as a purchase invoice is settled in cash: its value
    /// paid to its contractor from its cash register, numbered in the register. None, the reason
    /// shown, without a register or when the document has its payout already (ZnajdzWyplate).
    /// </summary>
    public Allemex.Kasa.DokumentKasowy WystawKW()
    {
      // The payout is refused when there is no register, or when ZnajdzWyplate finds one already
      // for this document's Id and the FPOM type.
      if (this.Kasa == null || Allemex.Kasa.DokumentKasowy.ZnajdzWyplate(this.Session, this.Id, (int) Allemex.Dodatki.TypDokumentu.FPOM) != null)
      {
        iMessageBox.Show("Dokument " + this.Numer + (this.Kasa == null ? ": brak kasy." : " ma już dokument KW."));
        return null;
      }
      // The payout is dated today rather than on the issue date and pays the full WartoscOdpadow.
      // TypDokumentu and IdDokumentu carry the same type and Id that the check above searches by.
      Allemex.Kasa.DokumentKasowy kw = new Allemex.Kasa.DokumentKasowy(this.Session)
      {
        Kasa = this.Kasa, TypWpisu = (int) Allemex.Kasa.DokumentKasowyTypWpisuEnum.dktwWyplata, DataWystawienia = DateTime.Today, Kontrahent = this.Kontrahent,
        Tytulem = "Zapłata za " + this.Numer, Wyplata = this.WartoscOdpadow, TypDokumentu = (int) Allemex.Dodatki.TypDokumentu.FPOM, IdDokumentu = this.Id
      };
      // The number is assigned before Save, so the stored payout already carries it.
      kw.NadajNumer();
      kw.Save();
      return kw;
    }

    public bool Anuluj()
    {
      // Begins an explicit transaction on the session and always reports success; nothing on the
      // document changes here.
      this.Session.BeginTransaction();
      return true;
    }

    public void Drukuj5(bool podglad)
    {
      // 4_28 layout with VAT and the exemption option, reached through format code 3.
      xFormatDokumentowFPOM_4_28 model = new xFormatDokumentowFPOM_4_28();
      // Only this document's class is accepted as data, and the document is added as the report's
      // single record.
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      // The contractor list holds the buyer and, when set, the seller's stamp; the report reads it
      // through both extension bindings.
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      // The list's indexer maps the document's contractor to its entry for the report.
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      // Recomputed from the current total instead of being read from WartoscSlownie, so the print
      // matches WartoscOdpadow even before Przelicz has run.
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      // A collection on a fresh session over the startup data layer is bound only when it has
      // rows.
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.CreateDocument();
      // podglad true opens a preview; false sends the document straight to the printer.
      if (podglad)
        model.ShowPreview();
      else
        model.Print();
    }

    public void Drukuj6()
    {
      // Set up like Drukuj5 but without VAT: the exemption checkbox is hidden and disabled, " PCC
      // " shows in its place, and a preview always opens.
      xFormatDokumentowFPOM_4_28 model = new xFormatDokumentowFPOM_4_28();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = true;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.pCeckbox_Exemption.CausesValidation = false;
      model.pCeckbox_Exemption.Enabled = false;
      model.pCeckbox_Exemption.Visible = false;
      model.pMarginsExemptionInfo.Text = " PCC ";
      model.CreateDocument();
      model.ShowPreview();
    }

    public void Drukuj3()
    {
      // 6_53_PL layout with VAT, always shown as a preview. No format code in DrukujDokument leads
      // here.
      xFormatDokumentowFPOM_6_53_PL model = new xFormatDokumentowFPOM_6_53_PL();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.CreateDocument();
      model.ShowPreview();
    }

    public void Drukuj2(bool podglad)
    {
      // Auto variant of 4_28, taken for format code 0. It adds the status list and short names,
      // and sets no totals or VAT flags.
      xFormatDokumentowFPOM_4_28_Auto model = new xFormatDokumentowFPOM_4_28_Auto();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.BindingDataExtenGet.Add(ObslugaModeli.PobierzStatus(this.Session));
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      // Unlike the null-guarded AddRecord calls above, these lines read Firma and Kontrahent
      // directly, so both must be set before printing with this layout.
      model.Fhu = this.Firma.Tag.Contains("FHU");
      model.SkrotNazwyKontrahenta = this.Kontrahent.NazwaSkrocona;
      model.SkrtoNazwyFirmy = this.Firma.PCC3_NazwaSkrocona;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.CreateDocument();
      if (podglad)
        model.ShowPreview();
      else
        model.Print();
    }

    public void Drukuj4(bool podglad)
    {
      // 4_28_PL layout for format code 4, with the exemption checkbox shown, enabled and validated
      // and the info text empty.
      xFormatDokumentowFPOM_4_28_PL model = new xFormatDokumentowFPOM_4_28_PL();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.pCeckbox_Exemption.CausesValidation = true;
      model.pCeckbox_Exemption.Enabled = true;
      model.pCeckbox_Exemption.Visible = true;
      model.pMarginsExemptionInfo.Text = "";
      model.CreateDocument();
      if (podglad)
        model.ShowPreview();
      else
        model.Print();
    }

    public void Drukuj1(bool podglad)
    {
      // 2020 layout for format code 1, otherwise set up like Drukuj5.
      xFormatDokumentowFPOM_2020 model = new xFormatDokumentowFPOM_2020();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.CreateDocument();
      if (podglad)
        model.ShowPreview();
      else
        model.Print();
    }

    /// <summary>PCC declaration data of this purchase: seller, date, value and number.</summary>
    public PCC_PlatnikViewModel GetPCC() => new PCC_PlatnikViewModel
    {
      Platnik = this.Kontrahent,
      DataCzynnosci = this.DataWystawienia,
      Podstawa = this.WartoscOdpadow,
      NumerDokumentu = this.Numer
    };

    /// <summary>The PKT correction prints with the PKT layout of the warehouse.</summary>
    public void DrukujKorekta_PKT(bool Podglad) => this.Drukuj_2014_1(Podglad);

    public void DrukujPCC(bool Korekta)
    {
      // A token error is shown and nothing is sent.
      Allemex.Dodatki.ViewModel.Blad_ViewModel blad_ViewModel = PCC_Interaction.GetTokenErr();
      if (blad_ViewModel.ErrorMessage.Length > 0)
      {
        iMessageBox.Show(blad_ViewModel.ErrorMessage);
      }
      else
      {
        PCC_PlatnikViewModel platnik = this.GetPCC();
        // Only a successful send marks PCC as paid and saves; a failure shows a message and leaves
        // the flag as it was.
        if (PCC_Interaction.WyslijPCCDoMonitu(blad_ViewModel, platnik))
        {
          this.Flaga_ZaplaconoPCC = true;
          this.Save();
          iMessageBox.Show("Aktualizacja PCC pomyślna");
        }
        else
        {
          iMessageBox.Show("Nie udalo się dokonać aktualizacji PCC");
        }
      }
    }

    public void Drukuj7()
    {
      // 8_17 layout set up like Drukuj6: no VAT, exemption checkbox hidden, " PCC " text, preview
      // only.
      xFormatDokumentowFPOM_8_17 model = new xFormatDokumentowFPOM_8_17();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.pCeckbox_Exemption.CausesValidation = false;
      model.pCeckbox_Exemption.Enabled = false;
      model.pCeckbox_Exemption.Visible = false;
      model.pMarginsExemptionInfo.Text = " PCC ";
      model.CreateDocument();
      model.ShowPreview();
    }

    public void Drukuj8(bool podglad)
    {
      // Same settings as Drukuj4, but on the 4_28 layout.
      xFormatDokumentowFPOM_4_28 model = new xFormatDokumentowFPOM_4_28();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = false;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.pCeckbox_Exemption.CausesValidation = true;
      model.pCeckbox_Exemption.Enabled = true;
      model.pCeckbox_Exemption.Visible = true;
      model.pMarginsExemptionInfo.Text = "";
      model.CreateDocument();
      if (podglad)
        model.ShowPreview();
      else
        model.Print();
    }

    public void Drukuj9()
    {
      // Identical to Drukuj6, down to the layout and the preview-only output.
      xFormatDokumentowFPOM_4_28 model = new xFormatDokumentowFPOM_4_28();
      model.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      model.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      model.BindingDataExten.Add(kontrahenci);
      model.BindingDataExtenGet.Add(kontrahenci);
      model.Firma = this.Firma;
      model.Kontrahent = kontrahenci[this.Kontrahent];
      model.Anulowany = this.Anulowany;
      model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      model.BezVAT = true;
      model.SumaCalosci = this.WartoscOdpadow;
      model.IloscOdpowi = this.MasaOdpadow_Mg;
      model.EnableMarginsExemption = true;
      using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
      {
        if (xpCollection.Count > 0)
          model.BindingDataExtenGet.Add(xpCollection);
      }
      model.pCeckbox_Exemption.CausesValidation = false;
      model.pCeckbox_Exemption.Enabled = false;
      model.pCeckbox_Exemption.Visible = false;
      model.pMarginsExemptionInfo.Text = " PCC ";
      model.CreateDocument();
      model.ShowPreview();
    }

    public void DrukujDokument(bool Podglad)
    {
      // ObslugaModeli.FormatDokumentu returns 0 in the code shown, so Drukuj2 is the path taken.
      // Codes 2 and 5 both end in Drukuj_2014_1, and any other value prints nothing.
      switch (ObslugaModeli.FormatDokumentu(this.Session))
      {
        case 0:
          this.Drukuj2(Podglad);
          break;
        case 1:
          this.Drukuj1(Podglad);
          break;
        case 2:
          this.DrukujKorekta_PKT(Podglad);
          break;
        case 3:
          this.Drukuj5(Podglad);
          break;
        case 4:
          this.Drukuj4(Podglad);
          break;
        case 5:
          this.Drukuj_2014_1(Podglad);
          break;
        case 6:
          // Code 6 needs TypWydruku to name an existing xFormatWydrukow; otherwise nothing is
          // printed.
          if (!(this.Session.GetObjectByKey<xFormatWydrukow>(this.TypWydruku) is xFormatWydrukow format))
            break;
          this.Drukuj_SzablonUzytkownika(Podglad, format.UUID);
          break;
      }
    }

    public void Drukuj_2014_1(bool Podglad)
    {
      Magazyn magazyn = this.Magazyn;
      // Without a warehouse the message is shown and nothing prints.
      if (magazyn == null)
      {
        iMessageBox.Show("Brak magazynu");
      }
      else
      {
        // Each format type tagged "PKT + ODPADY" holds a warehouse Id as text in Georgia. The
        // first one equal to this document's warehouse Id selects the PKT2 layout.
        foreach (xxFormatDokumentowTyp objectByTagInfo in StartupPath.nmdSession.GetObjects<xxFormatDokumentowTyp>(new BinaryOperator("Tag", "PKT + ODPADY")))
        {
          string key = objectByTagInfo.Georgia;
          // int.Parse throws on text that is not a whole number, so each tagged entry checked
          // before a match must hold one. Wrapping the result in int? and calling
          // GetValueOrDefault leaves the parsed value as it is.
          if (magazyn.Id == new int?(int.Parse(key)).GetValueOrDefault())
          {
            xFormatDokumentowFPOM_PKT2_Basic model = new xFormatDokumentowFPOM_PKT2_Basic();
            model.BindingData.AkceptujKlasy(new System.Type[1]
            {
              this.GetType()
            });
            model.BindingData.Add(this);
            foreach (xFPOMPozycja pozycje in this.Pozycje)
              pozycje.BindingData.Filter = null;
            Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
            if (this.Kontrahent != null)
              kontrahenci.AddRecord(this.Kontrahent);
            if (this.Firma != null)
              kontrahenci.AddRecord(this.Firma);
            model.BindingDataExten.Add(kontrahenci);
            model.BindingDataExtenGet.Add(kontrahenci);
            model.Firma = this.Firma;
            model.Kontrahent = kontrahenci[this.Kontrahent];
            model.Anulowany = this.Anulowany;
            model.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
            model.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
            model.BezVAT = false;
            model.SumaCalosci = this.WartoscOdpadow;
            model.IloscOdpowi = this.MasaOdpadow_Mg;
            model.EnableMarginsExemption = true;
            using (XPCollection xpCollection = new XPCollection(new Session(StartupPath.nmdSession.DataLayer)))
            {
              if (xpCollection.Count > 0)
                model.BindingDataExtenGet.Add(xpCollection);
            }
            model.CreateDocument();
            if (Podglad)
            {
              model.ShowPreview();
              // Both breaks leave the loop after the first matching format, so one copy is
              // produced. With no match, nothing is printed and no message is shown.
              break;
            }
            model.Print();
            break;
          }
        }
      }
    }

    public void Drukuj_SzablonUzytkownika(bool Podglad, string UUID)
    {
      XPCollection xpCollection = new XPCollection(this.Session, typeof (xKontrolaWydrukow));
      // The template is looked up by the format's UUID among print controls flagged for the
      // warehouse.
      xpCollection.Filter = CriteriaOperator.FromLambda<xKontrolaWydrukow>(p => p.UUIDFormatWydruku == UUID && p.FlagaMagazyn == true);
      // Exactly one match is required; none or several end the print without a message.
      if (xpCollection.Count == 0 || xpCollection.Count != 1)
        return;
      xKontrolaWydrukow result = xpCollection[0] as xKontrolaWydrukow;
      Stream inputStream = this.downloadFromUrl(result.URL);
      // An unreachable template address also ends the print without a message.
      if (inputStream == null)
        return;
      Inna2022 inna2022 = new Inna2022();
      inna2022.BindingData.AkceptujKlasy(new System.Type[1]
      {
        this.GetType()
      });
      inna2022.BindingData.Add(this);
      foreach (xFPOMPozycja pozycje in this.Pozycje)
        pozycje.BindingData.Filter = null;
      Allemex.Dodatki.Kontrahenci kontrahenci = new Allemex.Dodatki.Kontrahenci(false, true, false);
      if (this.Kontrahent != null)
        kontrahenci.AddRecord(this.Kontrahent);
      if (this.Firma != null)
        kontrahenci.AddRecord(this.Firma);
      inna2022.BindingDataExten.Add(kontrahenci);
      inna2022.BindingDataExtenGet.Add(kontrahenci);
      inna2022.Firma = this.Firma;
      inna2022.Kontrahent = kontrahenci[this.Kontrahent];
      inna2022.Anulowany = this.Anulowany;
      inna2022.Wystawil = ObslugaModeli.PobierzWystawil(this.Session);
      inna2022.WartoscSlownie = Slownie.Kwota(this.WartoscOdpadow.ToString("n2"));
      inna2022.BezVAT = false;
      inna2022.SumaCalosci = this.WartoscOdpadow;
      inna2022.IloscOdpowi = this.MasaOdpadow_Mg;
      inna2022.EnableMarginsExemption = true;
      // The same filter runs again to bind what Session.GetGCRecord returns for the first match's
      // GCRecord.
      using (XPCollection kontrole = new XPCollection(this.Session, typeof (xKontrolaWydrukow)))
      {
        kontrole.Filter = CriteriaOperator.FromLambda<xKontrolaWydrukow>(p => p.UUIDFormatWydruku == UUID && p.FlagaMagazyn == true);
        if (kontrole.Count > 0)
          inna2022.BindingDataExtenGet.Add(this.Session.GetGCRecord(((xKontrolaWydrukow) kontrole[0]).GCRecord));
      }
      inna2022.UUID_Magazynu = result.UUID;
      // The downloaded template is loaded only after every binding is set, and Initialize runs
      // before CreateDocument builds the report.
      inna2022.SzablonUrzytkownika.LoadFrom(inputStream);
      inna2022.Initialize();
      inna2022.CreateDocument();
      if (Podglad)
        inna2022.ShowPreview();
      else
        inna2022.Print();
    }

    public static void SprawdzWydruki()
    {
    }

    private void DokumentyMagazynowe_PrintingSystem_StartPrint(
      object sender,
      PrintDocumentEventArgs e)
    {
    }
  }

  /// <summary>
  /// Lookups the waste purchase documents (xFPOM) make when they are saved and printed.
  /// </summary>
  public static class ObslugaModeli
  {
    /// <summary>The issuer printed on the document: the signed-in user's full name.</summary>
    public static string PobierzWystawil(Session sesja) => Allemex.Dokumenty.Uzytkownik.ImieNazwiskoStanowisko();

    /// <summary>
    /// The value of the purchases from the contractor on the given day that count towards the
    /// civil-law transactions tax (PCC): the totals of its documents of that day, cancelled ones
    /// left out.
    /// </summary>
    /// <summary>Print layout for the documents: 0, the standard layout printed by Drukuj2.</summary>
    public static int FormatDokumentu(Session sesja) => 0;

    /// <summary>Status list bound to the print; no statuses are kept, so it is empty.</summary>
    public static object PobierzStatus(Session sesja) => new List<object>();

    /// <summary>
    /// Next free document counter: the highest Counter of the documents plus one (1 when there
    /// are none). The category is not stored on the documents and does not change the result.
    /// </summary>
    public static int PobierzIdKatDokumentow(Session sesja, int kategoria) => new XPQuery<xFPOM>(sesja).Select(d => d.Counter).ToList().DefaultIfEmpty(0).Max() + 1;

    /// <summary>Moves the series' next number on by one and saves it; an unknown series is skipped.</summary>
    public static void ZwiekszNumer(Session sesja, int seriaId, int rok)
    {
      // The year argument is not read, so each series keeps a single running counter across years.
      xFPOM_SeriaDokumentow seria = sesja.GetObjectByKey<xFPOM_SeriaDokumentow>(seriaId);
      if (seria == null)
        return;
      // Example: a KolejnyNumer of 7 becomes 8.
      seria.KolejnyNumer++;
      seria.Save();
    }

    public static Decimal PobierzPCC(Session sesja, int kontrahentId, DateTime data)
    {
      // Every document is loaded and then filtered in memory. For instance, two uncancelled
      // documents for the contractor on the same day worth 100.00 and 50.00, plus a cancelled one
      // worth 30.00, sum to 150.00.
      using (XPCollection<xFPOM> dokumenty = new XPCollection<xFPOM>(sesja))
        return dokumenty.Where(d => !d.Anulowany && d.Kontrahent != null && d.Kontrahent.Id == kontrahentId && d.DataWystawienia.Date == data.Date)
          .Sum(d => d.WartoscOdpadow);
    }
  }
}
