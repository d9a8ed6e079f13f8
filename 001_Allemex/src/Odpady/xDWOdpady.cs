/*
 * Stores a waste transfer document with its lines, keeps its totals in step with those lines and
 * passes the lines' loading records to the BDO register through the BDOServices client. Przelicz
 * sums only top-level lines, those whose Dodatek.ParentId is Guid.Empty, and UsunPozycje calls it
 * after removing a line and its child lines. Zapisz numbers unnumbered lines and can send them at
 * once. BDO_Wyslij later creates, removes or updates each line's remote record, running the
 * requests as tasks and saving the document only after all of them end. Usuniete, Usuniete_BDO and
 * Blad live only in memory and are filled by those methods. SprawdzWydruki picks up a pending
 * print request whose UUID matches a document and prints it through Drukuj.
 */
namespace Allemex.Odpady
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using DevExpress.Data.Filtering;
  using DevExpress.Xpo;
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid;
  using DevExpress.XtraReports.UI;
  using Allemex.Dodatki;
  using Allemex.Ustawienia;
  using Allemex.Kasa;
  using Allemex.Kontrahenci;
  using Refit;
  using System.Security.Cryptography;
  using System.Threading.Tasks;
  using System.Security.Policy;
  using Allemex.Dodatki.ViewModel;
  using Newtonsoft.Json;

  [Persistent("dokumenty_dw_odpady"),OptimisticLocking(true)]
  public partial class xDWOdpady : XPLiteObject
  {
    private int fId;

    private xPieczatka fFirma;

    /// <summary>
    /// Starts as true, so Zapisz saves and may send every line of a new document unless this is
    /// cleared first.
    /// </summary>
    private bool fBDO_Przeslij = true;

    private DWOdpady_SeriaDokumentow fSeria;

    private Magazyn fMagazyn;

    private Allemex.Kasa.xRejestrKasowy fKasa;

    private DateTime fDataWystawienia;

    private string fNumer;

    private bool fBezMagazynu;

    private bool fBezKasy;

    private decimal fIloscTowaru;

    private decimal fWartoscNetto;

    private string fKomentarz;

    private DefinicjaOddzialu fOddzial;

    private int fFlaga;

    private Dodatki.TypDokumentu fDokumentZrodlowy_Typ;

    private bool fArchiwalny;

    private int fDokumentZrodlowy;

    /// <summary>
    /// With Key(true) XPO generates the value on the first save. BDO_Wyslij uses it to load the
    /// stored copy of the document in a separate unit of work.
    /// </summary>
    [Key(true)]
    public int Id
    {
      get
      {
        return this.fId;
      }
      set
      {
        SetPropertyValue<int>("Id", ref this.fId, value);
      }
    }
    public xPieczatka Firma
    {
      get
      {
        return this.fFirma;
      }
      set
      {
        SetPropertyValue<xPieczatka>("Firma", ref this.fFirma, value);
      }
    }
    [DisplayName("BDO_Przeslij")]
    public bool BDO_Przeslij
    {
      get
      {
        return this.fBDO_Przeslij;
      }
      set
      {
        SetPropertyValue<bool>("BDO_Przeslij", ref this.fBDO_Przeslij, value);
      }
    }
    [Persistent("id_serii")]
    public DWOdpady_SeriaDokumentow Seria
    {
      get
      {
        return this.fSeria;
      }
      set
      {
        SetPropertyValue<DWOdpady_SeriaDokumentow>("Seria", ref this.fSeria, value);
      }
    }
    [Persistent("id_magazynu")]
    public Magazyn Magazyn
    {
      get
      {
        return this.fMagazyn;
      }
      set
      {
        SetPropertyValue<Magazyn>("Magazyn", ref this.fMagazyn, value);
      }
    }
    [Persistent("id_kasy")]
    public Allemex.Kasa.xRejestrKasowy Kasa
    {
      get
      {
        return this.fKasa;
      }
      set
      {
        SetPropertyValue<Allemex.Kasa.xRejestrKasowy>("Kasa", ref this.fKasa, value);
      }
    }
    [Persistent("data_wystawienia")]
    public DateTime DataWystawienia
    {
      get
      {
        return this.fDataWystawienia;
      }
      set
      {
        SetPropertyValue<DateTime>("DataWystawienia", ref this.fDataWystawienia, value);
      }
    }
    /// <summary>
    /// 0xFF is 255 characters.
    /// </summary>
    [Size(0xFF)]
    public string Numer
    {
      get
      {
        return this.fNumer;
      }
      set
      {
        SetPropertyValue<string>("Numer", ref this.fNumer, value);
      }
    }
    [Persistent("bez_magazynu")]
    public bool BezMagazynu
    {
      get
      {
        return this.fBezMagazynu;
      }
      set
      {
        SetPropertyValue<bool>("BezMagazynu", ref this.fBezMagazynu, value);
      }
    }
    /// <summary>
    /// Computed on each read and never stored: the marker text when BezMagazynu is set, otherwise
    /// an empty string.
    /// </summary>
    [NonPersistent]
    public string BezMagazynu_Opis
    {
      get
      {
        if (this.fBezMagazynu)
        { 
          return "[bez magazynu]";
        }
        else
        { 
          return ""; 
        }
      }
    }
    [Persistent("bez_kasy")]
    public bool BezKasy
    {
      get
      {
        return this.fBezKasy;
      }
      set
      {
        SetPropertyValue<bool>("BezKasy", ref this.fBezKasy, value);
      }
    }
    [DisplayName("Ilość [kg]"),Persistent("ilosc_towaru")]
    public decimal IloscTowaru
    {
      get
      {
        return this.fIloscTowaru;
      }
      set
      {
        SetPropertyValue<decimal>("IloscTowaru", ref this.fIloscTowaru, value);
      }
    }
    /// <summary>
    /// XPO evaluates the alias, so it can also be used in criteria. For example, 2500 kg becomes
    /// 2.5 Mg. The getter reads it through EvaluateAlias under the property's own name.
    /// </summary>
    [PersistentAlias("IloscTowaru/1000"),DisplayName("Ilość [Mg]")]
    public decimal IloscTowaru_Mg
    {
      get
      {
        return (decimal)EvaluateAlias("IloscTowaru_Mg");
      }
    }
    [Persistent("wartosc_netto")]
    public decimal WartoscNetto
    {
      get
      {
        return this.fWartoscNetto;
      }
      set
      {
        SetPropertyValue<decimal>("WartoscNetto", ref this.fWartoscNetto, value);
      }
    }
    [Size(SizeAttribute.Unlimited)]
    public string Komentarz
    {
      get
      {
        return this.fKomentarz;
      }
      set
      {
        SetPropertyValue<string>("Komentarz", ref this.fKomentarz, value);
      }
    }
    [DisplayName("Oddział")]
    public DefinicjaOddzialu Oddzial
    {
      get
      {
        return this.fOddzial;
      }
      set
      {
        SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref this.fOddzial, value);
      }
    }
    public int Flaga
    {
      get
      {
        return this.fFlaga;
      }
      set
      {
        SetPropertyValue<int>("Flaga", ref this.fFlaga, value);
      }
    }
    public Dodatki.TypDokumentu DokumentZrodlowy_Typ
    {
      get
      {
        return this.fDokumentZrodlowy_Typ;
      }
      set
      {
        SetPropertyValue<Dodatki.TypDokumentu>("DokumentZrodlowy_Typ", ref this.fDokumentZrodlowy_Typ, value);
      }
    }
    [DisplayName("Archiwalny")]
    public bool Archiwalny
    {
      get
      {
        return this.fArchiwalny;
      }
      set
      {
        SetPropertyValue<bool>("Archiwalny", ref this.fArchiwalny, value);
      }
    }
    public int DokumentZrodlowy
    {
      get
      {
        return this.fDokumentZrodlowy;
      }
      set
      {
        SetPropertyValue<int>("DokumentZrodlowy", ref this.fDokumentZrodlowy, value);
      }
    }
    /// <summary>
    /// Ids of stored lines removed by UsunPozycje. The list is not persisted and starts empty on
    /// each new instance.
    /// </summary>
    [NonPersistent]
    public List<int> Usuniete { get; set; } = new List<int>();

    /// <summary>
    /// Holds the reason Zapisz returned false; nothing here clears it before a new attempt.
    /// </summary>
    [NonPersistent]
    public string Blad { get; set; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public xDWOdpady() : base()
    { 
    }

    public xDWOdpady(Session session) : base(session)
    { 
    }

    protected xDWOdpady(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session, classInfo)
    {
    }

    /// <summary>
    /// XPO also calls this for objects being loaded, and the IsLoading guard keeps stored values
    /// from being overwritten. The fields are written directly rather than through
    /// SetPropertyValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
      if (this.IsLoading)
      { 
        return;
      }

      base.AfterConstruction();

      this.fWartoscNetto = 0m;
      // A new document takes its issue date from the server clock, not from the local machine.
      this.fDataWystawienia = Allemex.Dodatki.Narzedzia.Serwer.DataCzas;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UsunPozycje(xDWOdpady_Pozycja xPozycja)
    {
      // Child lines are those whose Dodatek.ParentId equals the removed line's Dodatek.Id. They
      // are removed first, together with their ids and BDO links.
      var lIloscDodatkow = Pozycje.Where(p => p.Dodatek.ParentId == xPozycja.Dodatek.Id).ToList();
      if (lIloscDodatkow.Count() > 0)
      {
        foreach (var item in lIloscDodatkow)
        {
          Pozycje.Remove(item);
          Usuniete.Add(item.Id);

          // Each BDO link of a removed line is kept in Usuniete_BDO so the caller can still act on
          // it after the line leaves the collection.
          foreach (var r in item.PowiazanieBDO)
          {
            this.Usuniete_BDO.Add(r);
          }
        }
      }

      foreach(var r in xPozycja.PowiazanieBDO)
      {
        this.Usuniete_BDO.Add(r);
      }

      // A line that was never saved has Id 0 and no stored row, so it is left out of Usuniete.
      if (xPozycja.Id > 0)
      {
        this.Usuniete.Add(xPozycja.Id);
      }

      // The line leaves the collection only after its links have been read. The totals are then
      // recomputed so that the save below stores values matching the remaining lines.
      Pozycje.Remove(xPozycja);

      this.Przelicz();

      this.Save();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Przelicz()
    {
      this.IloscTowaru = 0;
      this.WartoscNetto = 0;
      foreach (xDWOdpady_Pozycja p in this.Pozycje.Where(p => p.Dodatek.ParentId == Guid.Empty))
      {
        this.IloscTowaru += p.Ilosc;
        this.WartoscNetto += p.Wartosc;
      }
    }


    /// <summary>
    /// A new, unsaved document shows an empty string. Otherwise xKonwersja.JezykPolski turns the
    /// net value into Polish words with PLN as the currency. Delayed loads the value only when it
    /// is read.
    /// </summary>
    [Delayed, NonPersistent]
    public string WartoscNetto_Slownie
    {
      get
      {
        if (this.Session.IsNewObject(this))
        {
          return "";
        }
        else
        {
          return Allemex.Kasa.xKonwersja.JezykPolski(this.WartoscNetto, true, "PLN");
        }
      }
    }


    /// <summary>
    /// Link strings from lines removed by UsunPozycje. BDO_Wyslij clears the list when it starts.
    /// </summary>
    [NonPersistent]
    public List<string> Usuniete_BDO { get; set; } = new List<string>();


    /// <summary>
    /// Aggregated makes XPO delete the lines together with the document.
    /// </summary>
    [Association("xDWOdpady-xDWOdpady_Pozycja"), Aggregated]
    public XPCollection<xDWOdpady_Pozycja> Pozycje
    {
      get
      {
        return GetCollection<xDWOdpady_Pozycja>("Pozycje");
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Popraw()
    {
    }

    /// <summary>
    /// Returns false with Blad set when the branch has no contractor or an immediate send is not
    /// accepted within 3 s. In every other case it returns true, including when Serwer.bAutorit is
    /// false and nothing is numbered or saved. Oddzial must not be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Zapisz()
    {
      // Tasks started for immediate sending with the new send mode are collected here and awaited
      // before the document's last save.
      List<Task> _Do_Synchronizwacji = new List<Task>();

      // czy jest odbiorca
      if (this.Oddzial.Kontrahent == null)
      {
        this.Blad = "BRAK ODBIORCY";

        return false;
      }

      // All numbering, sending and saving happens only inside this branch.
      if (Serwer.bAutorit == true)
      {
        using (UnitOfWork uow = new UnitOfWork())
        {
          // A null criterion makes FindObject return the first stored connection record, which
          // supplies the default API key, the environment URL and the send mode.
          stacja_polaczenie polaczenie = uow.FindObject<stacja_polaczenie>(null);

          // łączenie dla wybranego kontrahenta
          string sApiKey = polaczenie.BDO_ApiKey;

          // The key is chosen in this order: the contractor's branch key, then the contractor's
          // key, then the station key. Only null is checked, so an empty string still wins.
          if (this.Oddzial.Kontrahent.Bdo_BDOApiKeyOddzial != null) // pobieranie APIKEY'a
          {
            sApiKey = this.Oddzial.Kontrahent.Bdo_BDOApiKeyOddzial;
          }
          else if (this.Oddzial.Kontrahent.Bdo_BDOApiKey != null)
          {
            sApiKey = this.Oddzial.Kontrahent.Bdo_BDOApiKey;
          }

          BDOServices BSM = new BDOServices(sApiKey, polaczenie.URL_Srodowiska);

          foreach (var aPozycja in this.Pozycje) // wysyłanie przy zapisie załadunku
          {
            // Only lines with a null or empty loading number get new numbers, so numbers already
            // given survive a second call.
            if ((aPozycja.ZaladunkNumer == null) || (aPozycja.ZaladunkNumer == ""))
            {
              // nadawanie numerów 

              string tNumerZaladunku = "";
              string tNumerPrzekazania = "";

              // Both numbers come from the same series and date with the same list of waste codes,
              // and differ only in FirmaEnum.BdoZal or BdoPrzek. Under WgSeriiLubSerieDomyslne the
              // branch is Serwer.xOddzial; otherwise it is the document's own Oddzial through
              // xDefinicjaOddzialu.
              if (this.Seria.ModelNumeracji == ModelNumeracjiEnum.WgSeriiLubSerieDomyslne)
              {
                DefinicjaOddzialu DefOddzial = Serwer.xOddzial;

                tNumerZaladunku = Allemex.Dodatki.Narzedzia.NadajNumerSeriiZOperatem_Nieunikalna(uow, this.Operacja_Lista, FirmaEnum.BdoZal, this.DataWystawienia, this.Firma, this.Seria, false, DefOddzial);
                tNumerPrzekazania = Allemex.Dodatki.Narzedzia.NadajNumerSeriiZOperatem_Nieunikalna(uow, this.Operacja_Lista, FirmaEnum.BdoPrzek, this.DataWystawienia, this.Firma, this.Seria, false, DefOddzial);
              }
              else
              { 
                tNumerZaladunku = Allemex.Dodatki.Narzedzia.NadajNumerSeriiZOperatem_Nieunikalna(uow, this.Operacja_Lista, FirmaEnum.BdoZal, this.DataWystawienia, this.Firma, this.Seria, false, xDefinicjaOddzialu);
                tNumerPrzekazania = Allemex.Dodatki.Narzedzia.NadajNumerSeriiZOperatem_Nieunikalna(uow, this.Operacja_Lista, FirmaEnum.BdoPrzek, this.DataWystawienia, this.Firma, this.Seria, false, xDefinicjaOddzialu);
          
              }

              aPozycja.ZaladunkNumer = tNumerZaladunku;
              aPozycja.PrzekazanieNumer = tNumerPrzekazania;
            }

            // Every line gets the contractor's Bdo_UID, whether or not it was numbered in this
            // pass.
            aPozycja.ZaladunekLadunekId = this.Oddzial.Kontrahent.Bdo_UID;

            // When BDO_Przeslij is false the lines are only numbered, and the document is saved
            // once, after the loop.
            if (this.BDO_Przeslij)
            {
              // The document is saved once per line, before that line is sent, so the numbers are
              // stored even if the send fails.
              this.Save();

              // wywołanie natychmiastowe
              if (polaczenie.ZapisBDO.HasValue && (polaczenie.ZapisBDO == ZapisBDOEnum.Natychmiast))
              {
                // Masses go out in Mg. For example, Ilosc 1500 and Masa 1600 give zadeklarowana
                // 1.5 and przewidywanaMasaBrutto 1.5999, because 0.1 kg is taken off before
                // dividing. Each value passes through Serwer.BDO_Niezero.
                var BDO_Zaladunek2 = new
                {
                  dane = new
                  {
                    identyfikacjaWewnetrznaOdpadu = new
                    {
                      numer = aPozycja.ZaladunkNumer
                    },
                    odpad = new
                    {
                      rodzaj = new { kodOdpadu = this.Operacja_Kod },
                      opis = Serwer.BDO_OpName(this.Operacja_NazwaPelna),
                      mechanicznePrzygotowanie = false
                    },
                    masa = new
                    {
                      zadeklarowana = Serwer.BDO_Niezero(aPozycja.Ilosc / 1000),
                      przewidywanaMasaBrutto = Serwer.BDO_Niezero((aPozycja.Masa - 0.1m) / 1000),
                      tworzyoznwagi = false,
                      dataDostawy = this.DataWystawienia.ToString("yyyy-MM-dd")
                    },
                    zaladunek = new
                    {
                      posiadacz = new
                      {
                        ladunekId = this.Oddzial.Kontrahent.Bdo_UID
                      }
                    }
                  },
                  wariant = "BDO_Zaladunek"
                };

                Func<Task> Temp3;

                // In the new send mode each send runs on the thread pool and is awaited after the
                // loop. Because foreach gives each lambda its own aPozycja, every task updates its
                // own line.
                if (polaczenie.NowaWysylka == TakNieEnum.Tak)
                {
                  Temp3 = async () =>
                  {
                    var aOdpowiedz = await BSM.StoreAsync_Task(BDO_Zaladunek2);
                    try
                    {
                      // The reply's "message" value is read as text. The slice from the
                      // "karta-przekazania-odpadow" key to the first "]}}" is parsed again, and
                      // the +3 keeps those three characters in the slice.
                      var objectLista = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(aOdpowiedz.message);

                      if (objectLista.ContainsKey("message"))
                      {
                        string sWartosc = objectLista["message"].ToString();

                        if (sWartosc.Contains("\"karta-przekazania-odpadow\":"))
                        {
                          sWartosc = sWartosc.Substring(sWartosc.IndexOf("\"karta-przekazania-odpadow\":"));
                          sWartosc = sWartosc.Substring(0, sWartosc.IndexOf("]}}") + 3);

                          var objectLista2 = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(sWartosc);

                          if (objectLista2.ContainsKey("karta-przekazania-odpadow"))
                          {
                            sWartosc = objectLista2["karta-przekazania-odpadow"].ToString();

                            var objectLista3 = JsonConvert.DeserializeObject<List<Newtonsoft.Json.Linq.JObject>>(sWartosc);
                            Newtonsoft.Json.Linq.JObject[] aTablica = objectLista3.ToArray();

                            foreach (var oItem in aTablica)
                            {
                              // Each returned card number longer than 5 characters replaces the
                              // line's loading number, and the last one found wins.
                              sWartosc = oItem["numer"].ToString();

                              if (sWartosc.Length > 5)
                              {
                                aPozycja.ZaladunkNumer = sWartosc;
                              }
                            }
                          }
                        }
                      }
                    }
                    catch (Exception ex)
                    {
                      // Any failure while reading the reply, such as a missing key or unexpected
                      // JSON, is kept as the line's error text instead of stopping the other
                      // sends.
                      aPozycja.BDO_BLAD_Formularz = ex.Message;
                    }

                    // An item is saved in its document's session only when it carries no error
                    // text.
                    if ((aPozycja.BDO_BLAD_Formularz == null) || (aPozycja.BDO_BLAD_Formularz == ""))
                    {
                      aPozycja.Save();
                    }
                  };

                  _Do_Synchronizwacji.Add(Task.Run(Temp3));
                }
                else
                {
                  // In the old send mode the call is waited on for at most 3000 ms. On a timeout
                  // the method returns at once: later lines are skipped and the final save does
                  // not run, but lines already handled were saved above. An exception from
                  // StoreAsync comes out of Wait as an AggregateException.
                  if (!Task.Run(async () => await BSM.StoreAsync(BDO_Zaladunek2)).Wait(3000))
                  {
                    this.Blad = "Brak akceptacji";

                    return false;
                  }
                }
              }
            }
          }

          // With no new-mode sends the array is empty and this returns at once. An exception from
          // StoreAsync_Task, which is awaited outside the try block, is rethrown here as an
          // AggregateException.
          System.Threading.Tasks.Task.WaitAll(_Do_Synchronizwacji.ToArray());

          // The last save comes after every reply has been handled, so loading numbers replaced by
          // the register's replies are stored.
          this.Save();
        }
      }

      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SprawdzWydruki()
    {
      using (UnitOfWork uow = new UnitOfWork())
      {
        XPCollection<Allemex.Dodatki.xWydrukowanieDokumentow> zWydruki = new XPCollection<Allemex.Dodatki.xWydrukowanieDokumentow>(uow, CriteriaOperator.Parse("[Status] == 'Jest'"));

        if (zWydruki.Count > 0)
        {
          XPCollection<xDWOdpady> zHandel = new XPCollection<xDWOdpady>(uow, CriteriaOperator.Parse("[UUID] == ?", zWydruki[0].UUID));
          if (zHandel.Count == 1)
          { 
            zHandel[0].Drukuj(false, zWydruki[0].UUID);

            // The deletion is only staged until CommitTransaction writes it.
            zWydruki[0].Delete();
            zWydruki[0].Save();
            uow.CommitTransaction();
          }
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Drukuj(bool Podglad, string UUID)
    {
      {
        XtraReport Zaladunek = new BDO_Zaladunek(this);

        {
          XtraReport Przekazanie = new BDO_Przekazanie(this);

          foreach (var r in Przekazanie.AllControls<DevExpress.XtraReports.UI.XRPictureBox>())
          {
            if (r.Name.StartsWith("Logo_"))
            {
              r.Image = Serwer.xObraz1;

              break;
            }
          }

          foreach (var r in Zaladunek.AllControls<DevExpress.XtraReports.UI.XRPictureBox>())
          {
            if (r.Name.StartsWith("Logo_"))
            {
              r.Image = Serwer.xObraz1;

              break;
            }
          }
          if (Przekazanie.Tag != null
              && Przekazanie.Tag.ToString().StartsWith("xLayout-"))
          {
            // For example, Tag "xLayout-ABC" gives "ABC". Replace removes every occurrence of the
            // prefix text, not only the leading one.
            string sInfo = Przekazanie.Tag.ToString().Replace("xLayout-", "");
            Przekazanie.LoadLayoutFromXml(Allemex.Dodatki.Narzedzia.Serwer.CheckTag(Przekazanie, sInfo));
          }
          if (Zaladunek.Tag != null
                   && Zaladunek.Tag.ToString().StartsWith("xLayout-"))
          {
            string sInfo = Zaladunek.Tag.ToString().Replace("xLayout-", "");
            Zaladunek.LoadLayoutFromXml(Allemex.Dodatki.Narzedzia.Serwer.CheckTag(Zaladunek, sInfo));
          }
          // Reports are shown or printed only for print definitions that pass validation. Both
          // reports follow the same option.
          if (this.Firma.DefinicjaWydruku != null)
          {
            // Several passing definitions each produce the pair of reports again, one after
            // another.
            foreach (var def in this.Firma.DefinicjaWydruku.Where(walidujDefinicje))
            {
              Przekazanie.PrinterName = def.Drukarka_Nazwa;
              Zaladunek.PrinterName = def.Drukarka_Nazwa;
              switch (def.Wariant)
              {
                case WariantWydruku.Wyswietl:
                  Przekazanie.ShowPreview();
                  Zaladunek.ShowPreview();
                  break;
                case WariantWydruku.Drukuj:
                  Przekazanie.Print(def.Drukarka_Nazwa);
                  Zaladunek.Print(def.Drukarka_Nazwa);
                  break;
                // This variant opens each report through its own ReportPrintTool preview. Any
                // other variant falls back to the plain preview.
                case WariantWydruku.PokazWydrukMagazynowy:
                  DevExpress.XtraReports.UI.ReportPrintTool tool5 = new DevExpress.XtraReports.UI.ReportPrintTool(Przekazanie);

                  tool5.ShowPreview();

                  DevExpress.XtraReports.UI.ReportPrintTool tool6 = new DevExpress.XtraReports.UI.ReportPrintTool(Zaladunek);

                  tool6.ShowPreview();
                  break;
                default:
                  Przekazanie.ShowPreview();
                  Zaladunek.ShowPreview();
                  break;
              }
            }
          }
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Blad_ViewModel BDO_Wyslij()
    {
      this.Usuniete_BDO.Clear();

      using (UnitOfWork uow = new UnitOfWork())
      {
        // The stored copy lets the code detect a loading number changed in memory but not yet
        // saved.
        var lTemp = uow.FindObject<xDWOdpady>(new BinaryOperator("Id", this.Id));
        // Refuses when any numbered top-level line's number differs from the stored line with the
        // same IdUnikalny. A stored line that is missing gives null through ?. and also counts as
        // different. When the document itself is not stored, lTemp is null and the check passes.
        if (this.Pozycje.Where(p=>p.ZaladunkNumer != "" && p.ZaladunkNumer != null)
             .Any(p => p.Dodatek.ParentId == Guid.Empty && lTemp != null && p.ZaladunkNumer != lTemp.Pozycje.FirstOrDefault(x => x.IdUnikalny == p.IdUnikalny)?.ZaladunkNumer)
        )
        {
          return new Blad_ViewModel { status = Blad_Status.BLAD, message = "W celu przeprowadzenia operacji należy najpierw zapisać dokument (ponieważ zmieniał się numer załadunku)" };
        }

        // Tasks that fail replace this answer. With several failures, whichever task assigns last
        // decides the result.
        var sOdpowiedz = new Blad_ViewModel();
        sOdpowiedz.status = Blad_Status.OK;
        sOdpowiedz.message = "Brak BDO";

        stacja_polaczenie polaczenie = uow.FindObject<stacja_polaczenie>(null);

        // łączenie dla wybranego kontrahenta
        string sApiKey = polaczenie.BDO_ApiKey;

        if (this.Oddzial.Kontrahent.Bdo_BDOApiKeyOddzial != null)
        {
          sApiKey = this.Oddzial.Kontrahent.Bdo_BDOApiKeyOddzial;
        }
        else if (this.Oddzial.Kontrahent.Bdo_BDOApiKey != null)
        {
          sApiKey = this.Oddzial.Kontrahent.Bdo_BDOApiKey;
        }

        // Unlike Zapisz, this client also gets the station's UID and Key, and the removal request
        // sends that UID as uidpodmiotu.
        BDOServices BSM = new BDOServices(sApiKey, polaczenie.URL_Srodowiska);
        BSM.UID = polaczenie.BDO_UID;
        BSM.Key = polaczenie.BDO_Key;

        var lista = new List<Task>();

        // A line with no remote identifier is created. One whose identifier differs from its
        // loading number is removed remotely. One whose identifier equals its loading number is
        // looked up and updated.
        foreach (var aPozycja in this.Pozycje)
        {
          if ((aPozycja.BDO_ID_Zaladunek == null) || (aPozycja.BDO_ID_Zaladunek == ""))
          {
            #region NIE ZŁOŻONO DOKUMENTU ZAŁADUNKU

            var BDO_Zaladunek = new
            {
              dane = new
              {
                identyfikacjaWewnetrznaOdpadu = new
                {
                  numer = aPozycja.ZaladunkNumer
                },
                odpad = new
                {
                  rodzaj = new
                  {
                    kodOdpadu = this.Operacja_Kod
                  },
                  opis = Serwer.BDO_OpName(this.Operacja_NazwaPelna),
                  mechanicznePrzygotowanie = false
                },
                masa = new
                {
                  zadeklarowana = Serwer.BDO_Niezero(aPozycja.Ilosc / 1000),
                  przewidywanaMasaBrutto = Serwer.BDO_Niezero((aPozycja.Masa - 0.1m) / 1000),
                  tworzyoznwagi = false,
                  dataDostawy = DataWystawienia.ToString("yyyy-MM-dd")
                },
                zaladunek = new
                {
                  posiadacz = new
                  {
                    ladunekId = Oddzial.Kontrahent.Bdo_UID
                  }
                }
              },
              wariant = "BDO_Zaladunek"
            };

            lista.Add(Task.Run(
              async () =>
              {
                var aOdpowiedz = await BSM.StoreAsync_Task(BDO_Zaladunek);

                // An error reply's message becomes both the line's error text and the method's
                // answer.
                if (aOdpowiedz.status == Blad_Status.BLAD)
                {
                  sOdpowiedz = aOdpowiedz;

                  aPozycja.BDO_BLAD_Formularz = aOdpowiedz.message;
                }
                else
                {
                  // On a non-error reply the item is marked "ERROR" until a usable identifier is
                  // parsed from the reply.
                  aPozycja.BDO_ID_Zaladunek = "ERROR";

                  try
                  {
                    var objectLista = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(aOdpowiedz.message);

                    if (objectLista.ContainsKey("message"))
                    {
                      string sWartosc = objectLista["message"].ToString();

                      // The identifier is cut from the reply text. For example, from
                      // "BDO-UID":"ABCDEFGHIJK","x":1 the cut ends one character before the first
                      // comma, which drops the closing quote, and the text after the last
                      // remaining quote gives ABCDEFGHIJK. Shorter than 10 characters, it is
                      // ignored and "ERROR" stays.
                      if (sWartosc.Contains("\"BDO-UID\":"))
                      {
                        sWartosc = sWartosc.Substring(sWartosc.IndexOf("\"BDO-UID\":"));
                        sWartosc = sWartosc.Substring(0, sWartosc.IndexOf(",") - 1);

                        sWartosc = sWartosc.Substring(sWartosc.LastIndexOf("\"") + 1);

                        if (sWartosc.Length >= 10)
                        {
                          aPozycja.BDO_ID_Zaladunek = sWartosc;

                          if (sWartosc != "ERROR")
                          {
                            if (aPozycja.BDO_BLAD_Formularz != null)
                            {
                              // An error text ending in "MASA" loses its last 13 characters once a
                              // valid identifier arrives.
                              if (aPozycja.BDO_BLAD_Formularz != "" && aPozycja.BDO_BLAD_Formularz.EndsWith("MASA"))
                              {
                                aPozycja.BDO_BLAD_Formularz = aPozycja.BDO_BLAD_Formularz.Substring(0, aPozycja.BDO_BLAD_Formularz.Length - 13);
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                  catch
                  {
                  }

                  // A parse failure swallowed above also leaves "ERROR" and reaches this branch.
                  if (aPozycja.BDO_ID_Zaladunek == "ERROR")
                  {
                    if (aPozycja.BDO_BLAD_Formularz != null)
                    {
                      if (aPozycja.BDO_BLAD_Formularz != "" && aPozycja.BDO_BLAD_Formularz.EndsWith("MASA"))
                      {
                        aPozycja.BDO_BLAD_Formularz = aPozycja.BDO_BLAD_Formularz.Substring(0, aPozycja.BDO_BLAD_Formularz.Length - 13);
                      }

                      // An item without a parsed identifier ends with a non-empty error text ending
                      // in " [ zapis 1 ]", so the save below it does not run for it.
                      aPozycja.BDO_BLAD_Formularz = aPozycja.BDO_BLAD_Formularz + " [ zapis 1 ]";
                    }
                    else
                    {
                      aPozycja.BDO_BLAD_Formularz = " [ zapis 1 ]";
                    }
                  }
                }

                if ((aPozycja.BDO_BLAD_Formularz == null) || (aPozycja.BDO_BLAD_Formularz == ""))
                {
                  aPozycja.Save();
                }
              }
            ));

            #endregion
          }
          else
          {
            // The remote record is removed and both fields are cleared in memory, so a later call
            // on the same object sends the line through the creation branch.
            if (aPozycja.ZaladunkNumer != aPozycja.BDO_ID_Zaladunek)
            {
              #region USUNIECIE

              var BDO_ZaladunekRemove = new
              {
                permission = false,
                wariant = "BDO_Zaladunek",
                OnlyMyRecords = false,
                karty = new[] {
                                  new {
                                      idLogowaniaPosiadacza = 2147483647,
                                      numerRejestrowyPosiadacza = "string",
                                      organPrawnyNadajacyUprawnienia = "string",
                                      dataUzyskaniaUprawnien = "2022-09-12T13:56:28",
                                      dataWaznosciUprawnien = "2022-09-12T13:56:28",
                                      ebo = "string",
                                      country = "PL"
                                  }
                          },
                uidpodmiotu = BSM.UID,
                rodzajrejestru = "0",
                idlogowaniaoperatora = 2147483647
              };

              lista.Add(Task.Run(
                async () =>
                {
                  // The removal reply is not inspected, and the fields are cleared once the call
                  // returns.
                  await BSM.RemoveAsync(aPozycja.BDO_ID_Zaladunek, BDO_ZaladunekRemove);

                  aPozycja.BDO_ID_Zaladunek = "";
                  aPozycja.BDO_BLAD_Formularz = "";
                }
              ));

              #endregion
            }
            else
            {
              #region PODMIANA

              // The lookup blocks the calling thread through .Result before any update task is
              // queued.
              var response = Task.Run(() => BSM.GetByNumberAsync_Task("BDO_Zaladunek", aPozycja.BDO_ID_Zaladunek)).Result;

              if (response.status == Blad_Status.BLAD)
              {
                sOdpowiedz = response;

                aPozycja.BDO_BLAD_Formularz = response.message;
              }
              else
              {
                var objectListRaw = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JArray>(response.message);
                Newtonsoft.Json.Linq.JToken[] tablica = objectListRaw.ToArray();

                int iID = 0;

                // Exactly one match is required. Its "info" text is parsed, and its "id" is
                // truncated to an integer, so "1234.0" gives 1234 and "12.7" gives 12.
                if (tablica.Length == 1)
                {
                  var objectLista = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(tablica[0]["info"].ToString());

                  if (objectLista.ContainsKey("id"))
                  {
                    var sWartosc = objectLista["id"].ToString();

                    iID = (int)Math.Truncate(Convert.ToDecimal(sWartosc));
                  }

                  // With no "id" key iID stays 0: no update is sent and no error is recorded.
                  if (iID > 0)
                  {
                    // The update repeats the creation payload with the remote id added, and the
                    // loading number passes through BDO_Base.PoprawFirmowy.
                    var BDO_ZaladunekPut = new
                    {
                      dane = new
                      {
                        id = iID,
                        identyfikacjaWewnetrznaOdpadu = new
                        {
                          numer = BDO_Base.PoprawFirmowy(aPozycja.ZaladunkNumer)
                        },
                        odpad = new
                        {
                          rodzaj = new
                          {
                            kodOdpadu = this.Operacja_Kod
                          },
                          opis = Serwer.BDO_OpName(this.Operacja_NazwaPelna),
                          mechanicznePrzygotowanie = false
                        },
                        masa = new
                        {
                          zadeklarowana = Serwer.BDO_Niezero(aPozycja.Ilosc / 1000),
                          przewidywanaMasaBrutto = Serwer.BDO_Niezero((aPozycja.Masa - 0.1m) / 1000),
                          tworzyoznwagi = false,
                          dataDostawy = this.DataWystawienia.ToString("yyyy-MM-dd")
                        },
                        zaladunek = new
                        {
                          posiadacz = new
                          {
                            ladunekId = this.Oddzial.Kontrahent.Bdo_UID
                          }
                        }
                      },
                      wariant = "BDO_Zaladunek"
                    };

                    lista.Add(Task.Run(
                      async () =>
                      {
                        var aOdpowiedz = await BSM.StoreAsync_Task(BDO_ZaladunekPut);

                        if (aOdpowiedz.status == Blad_Status.BLAD)
                        {
                          sOdpowiedz = aOdpowiedz;

                          aPozycja.BDO_BLAD_Formularz = aOdpowiedz.message;
                        }

                        if ((aPozycja.BDO_BLAD_Formularz == null) || (aPozycja.BDO_BLAD_Formularz == ""))
                        {
                          // Without error text the line is saved through a UnitOfWork created
                          // inside the task, not through the document's session.
                          using (UnitOfWork quow = new UnitOfWork())
                          {
                            quow.Save(aPozycja);
                          }
                        }
                      }
                    ));
                  }
                }
                else
                {
                  // With zero or several matches only the status of the shared answer becomes
                  // BLAD. Its message stays as it was, and the line's error names the identifier
                  // it looked for.
                  sOdpowiedz.status = Blad_Status.BLAD;

                  aPozycja.BDO_BLAD_Formularz = "Brak w BDO dokumentu ZAŁADUNEK o numerze: [" + aPozycja.BDO_ID_Zaladunek + "]";
                }
              }

              #endregion
            }
          }
        }

        // Faults from any task are rethrown here as an AggregateException, and the document is
        // then not saved.
        System.Threading.Tasks.Task.WhenAll(lista).Wait();

        this.Save();

        return sOdpowiedz;
      }
    }
      private bool fCzyUsunieta;

    /// <summary>A deleted document: kept, but left out of the lists of its lines.</summary>
    public bool CzyUsunieta
    {
      get
      {
        return this.fCzyUsunieta;
      }
      set
      {
        SetPropertyValue<bool>("CzyUsunieta", ref this.fCzyUsunieta, value);
      }
    }

    private string fUUID;

    /// <summary>
    /// SprawdzWydruki matches print requests to documents by this value.
    /// </summary>
    [Size(255)]
    public string UUID
    {
      get
      {
        return this.fUUID;
      }
      set
      {
        SetPropertyValue<string>("UUID", ref this.fUUID, value);
      }
    }

    /// <summary>
    /// The waste the document hands over, as the register names it: the code and the full name of
    /// its first top-level line, and the codes of all its top-level lines.
    /// </summary>
    [NonPersistent]
    public string Operacja_Kod => this.Pozycje.Where(p => p.Dodatek.ParentId == Guid.Empty).Select(p => p.KodOdpadu).FirstOrDefault();

    [NonPersistent]
    public string Operacja_NazwaPelna => this.Pozycje.Where(p => p.Dodatek.ParentId == Guid.Empty).Select(p => p.RodzajOdpadu).FirstOrDefault();

    /// <summary>
    /// For example, top-level codes A, B, A give "A,B". Zapisz passes this list to the numbering
    /// routine.
    /// </summary>
    [NonPersistent]
    public string Operacja_Lista => string.Join(",", this.Pozycje.Where(p => p.Dodatek.ParentId == Guid.Empty).Select(p => p.KodOdpadu).Distinct());

    /// <summary>The document's own branch definition, which numbers its cards outside the series-or-default model.</summary>
    [NonPersistent]
    public DefinicjaOddzialu xDefinicjaOddzialu => this.Oddzial;

    /// <summary>A print definition of the company applies when it names a printer or only shows the printout.</summary>
    private bool walidujDefinicje(xPieczatka_DefinicjaWydruku Definicja)
    {
      // For example, an empty printer name with Drukuj is rejected, while an empty name with
      // Wyswietl passes.
      return !string.IsNullOrEmpty(Definicja.Drukarka_Nazwa) || Definicja.Wariant != WariantWydruku.Drukuj;
    }

    string fOpis;
    /// <summary>A mark of the document (e.g. OpodatkNotNull: its waste counts as biodegradable on the municipal reports).</summary>
    [Size(255)]
    public string Opis { get { return fOpis; } set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); } }

    /// <summary>The first document with a line of that waste code; null when there is none.</summary>
    public static xDWOdpady GetKodOdpadu(Session Sesja, string KodOdpadu)
    {
      // All lines with the code are loaded before the first non-null document is picked, and the
      // query sets no order.
      return new XPCollection<xDWOdpady_Pozycja>(Sesja, CriteriaOperator.Parse("KodOdpadu = ?", KodOdpadu)).Select(p => p.Dokument).FirstOrDefault(d => d != null);
    }
  }
}
