/*
 * Stores one order through XPO: its header (firm, series, type, status, dates, contractor, pickup
 * place, transport, flags and money totals), aggregated collections of waste and equipment lines,
 * and an associated collection of containers. Przelicz rolls the lines up into the quantity and
 * value totals, and DodajPozycje attaches waste lines, numbers them, recomputes and saves.
 * GenerujPZ copies the equipment lines into a new PZSprzet receipt, while Drukuj and
 * RaportZamowienieOdpad_Lista print from the lines. The header totals are only as current as the
 * last Przelicz call, because changing a line does not recompute them here.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Faktury;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPLiteObject has no optimistic locking of its own; this attribute turns it on, so XPO
    /// rejects a save when another session has changed the row since this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie : XPLiteObject
    {
        int fId;        
        /// <summary>
        /// The database generates the key, so Id is 0 until the first save; GenerujPZ copies Id
        /// into the receipt, and an unsaved order therefore yields DokumentZrodlowy 0.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>("Id", ref fId, value); }
        [Size(255)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>("UUID", ref fUUID, value); }        
        public bool Zablokowane { get => fZablokowane; set => SetPropertyValue<bool>("Zablokowane", ref fZablokowane, value); }                
        public bool Anulowane { get => fAnulowane; set => SetPropertyValue<bool>("Anulowane", ref fAnulowane, value); }
        /// <summary>
        /// The cancellation reason is delayed: it is not read with the rest of the row but fetched
        /// from the database on first get, and the setter marks it changed for the next save.
        /// </summary>
        [DelayedAttribute, DisplayName("Powód anulowania"), Size(512)]
        public string PowodAnulowania { get => GetDelayedPropertyValue<string>("PowodAnulowania"); set => SetDelayedPropertyValue<string>("PowodAnulowania", value); }
        [DisplayName("Data anulowania")]
        public DateTime DataAnulowania { get => fDataAnulowania; set => SetPropertyValue<DateTime>("DataAnulowania", ref fDataAnulowania, value); }        
        public Allemex.Ustawienia.xPieczatka Firma { get => fFirma; set => SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value); }
        public Zamowienie_SeriaNumeracji Seria { get => fSeria; set => SetPropertyValue<Zamowienie_SeriaNumeracji>("Seria", ref fSeria, value); }

        /// <summary>
        /// Typ is a numeric code; TypStanowiskaDokumentu resolves it through
        /// Zamowienie_TypStanowiska.Pobierz, and nothing in this class keeps Typ_Opis in step with
        /// it.
        /// </summary>
        public int Typ { get => fTyp; set => SetPropertyValue<int>("Typ", ref fTyp, value); }
        [Size(255)]
        public string Typ_Opis { get => fTyp_Opis; set => SetPropertyValue<string>("Typ_Opis", ref fTyp_Opis, value); }

        public Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }        
        public bool Awizo { get => fAwizo; set => SetPropertyValue<bool>("Awizo", ref fAwizo, value); }

        [Size(255)]
        public string NumerObcy { get => fNumerObcy; set => SetPropertyValue<string>("NumerObcy", ref fNumerObcy, value); }
        [Size(255)]
        public string Numer { get => fNumer; set => SetPropertyValue<string>("Numer", ref fNumer, value); }

        [DisplayName("Data zgłoszenia")]
        public DateTime DataZgloszenia { get => fDataZgloszenia; set => SetPropertyValue<DateTime>("DataZgloszenia", ref fDataZgloszenia, value); }

        [DisplayName("Data realizacji")]
        public DateTime DataRealizacji { get => fDataRealizacji; set => SetPropertyValue<DateTime>("DataRealizacji", ref fDataRealizacji, value); }        
        public DateTime DataRealizacji_GodzinaOd { get => fDataRealizacji_GodzinaOd; set => SetPropertyValue<DateTime>("DataRealizacji_GodzinaOd", ref fDataRealizacji_GodzinaOd, value); }
        public DateTime DataRealizacji_GodzinaDo { get => fDataRealizacji_GodzinaDo; set => SetPropertyValue<DateTime>("DataRealizacji_GodzinaDo", ref fDataRealizacji_GodzinaDo, value); }

        /// <summary>
        /// Status, like Typ, is a bare number with a separately stored text; neither is set
        /// anywhere in this class.
        /// </summary>
        public int Status { get => fStatus; set => SetPropertyValue<int>("Status", ref fStatus, value); }
        [Size(255)]
        public string Status_Opis { get => fStatus_Opis; set => SetPropertyValue<string>("Status_Opis", ref fStatus_Opis, value); }
        public decimal KosztOdbioru { get => fKosztOdbioru; set => SetPropertyValue<decimal>("KosztOdbioru", ref fKosztOdbioru, value); }
        public decimal IloscSzacunkowa { get => fIloscSzacunkowa; set => SetPropertyValue<decimal>("IloscSzacunkowa", ref fIloscSzacunkowa, value); }
        /// <summary>
        /// Przelicz overwrites this with the sum of Ilosc_Kg over the waste lines; equipment lines
        /// are not counted.
        /// </summary>
        [DisplayName("Ilość zamówiona [kg]")]
        public decimal IloscZamowiona { get => fIloscZamowiona; set => SetPropertyValue<decimal>("IloscZamowiona", ref fIloscZamowiona, value); }
        /// <summary>
        /// Przelicz overwrites this with the kilograms of every realisation entry of every waste
        /// line.
        /// </summary>
        [DisplayName("Ilość zrealizowana [kg]")]
        public decimal IloscZrealizowana { get => fIloscZrealizowana; set => SetPropertyValue<decimal>("IloscZrealizowana", ref fIloscZrealizowana, value); }

        /// <summary>
        /// Przelicz sets this to the waste lines' net values plus the equipment lines' net values;
        /// Drukuj prints it as the net total without summing the lines again.
        /// </summary>
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }

        /// <summary>
        /// Drukuj derives the printed VAT as this minus WartoscNetto, e.g. 1230 - 1000 = 230.
        /// </summary>
        [DisplayName("Wartość brutto [zł]")]
        public decimal WartoscBrutto { get => fWartoscBrutto; set => SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); }

        /// <summary>
        /// Odbiorca returns this same reference, and Drukuj prints its Nazwa, passing null when no
        /// contractor is set.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
        [Size(255)]
        public string OsobaKontaktowa { get => fOsobaKontaktowa; set => SetPropertyValue<string>("OsobaKontaktowa", ref fOsobaKontaktowa, value); }
        [Size(255)]
        public string OsobaKontaktowa_Telefon { get => fOsobaKontaktowa_Telefon; set => SetPropertyValue<string>("OsobaKontaktowa_Telefon", ref fOsobaKontaktowa_Telefon, value); }
        [Size(255)]
        public string OsobaKontaktowa_AdresEmail { get => fOsobaKontaktowa_AdresEmail; set => SetPropertyValue<string>("OsobaKontaktowa_AdresEmail", ref fOsobaKontaktowa_AdresEmail, value); }

        [Size(255)]
        public string MiejsceOdbioru_Nazwa { get => fMiejsceOdbioru_Nazwa; set => SetPropertyValue<string>("MiejsceOdbioru_Nazwa", ref fMiejsceOdbioru_Nazwa, value); }
        [Size(255)]
        public string MiejsceOdbioru_Ulica { get => fMiejsceOdbioru_Ulica; set => SetPropertyValue<string>("MiejsceOdbioru_Ulica", ref fMiejsceOdbioru_Ulica, value); }
        [Size(20)]
        public string MiejsceOdbioru_KodPocztowy { get => fMiejsceOdbioru_KodPocztowy; set => SetPropertyValue<string>("MiejsceOdbioru_KodPocztowy", ref fMiejsceOdbioru_KodPocztowy, value); }
        [Size(255)]
        public string MiejsceOdbioru_Miasto { get => fMiejsceOdbioru_Miasto; set => SetPropertyValue<string>("MiejsceOdbioru_Miasto", ref fMiejsceOdbioru_Miasto, value); }
        [Size(100)]
        public string MiejsceOdbioru_Wojewodztwo { get => fMiejsceOdbioru_Wojewodztwo; set => SetPropertyValue<string>("MiejsceOdbioru_Wojewodztwo", ref fMiejsceOdbioru_Wojewodztwo, value); }
        public DateTime MiejsceOdbioru_GodzinyPracy_Od { get => fMiejsceOdbioru_GodzinyPracy_Od; set => SetPropertyValue<DateTime>("MiejsceOdbioru_GodzinyPracy_Od", ref fMiejsceOdbioru_GodzinyPracy_Od, value); }
        public DateTime MiejsceOdbioru_GodzinyPracy_Do { get => fMiejsceOdbioru_GodzinyPracy_Do; set => SetPropertyValue<DateTime>("MiejsceOdbioru_GodzinyPracy_Do", ref fMiejsceOdbioru_GodzinyPracy_Do, value); }
        
        [Size(1024)]
        public string InformacjeDodatkowe { get => fInformacjeDodatkowe; set => SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        
        public bool Transport_Wlasny { get => fTransport_Wlasny; set => SetPropertyValue<bool>("Transport_Wlasny", ref fTransport_Wlasny, value); }
        [Size(100)]
        public string Transport_NumerRejestracyjny { get => fTransport_NumerRejestracyjny; set => SetPropertyValue<string>("Transport_NumerRejestracyjny", ref fTransport_NumerRejestracyjny, value); }
        /// <summary>
        /// GenerujPZ copies this carrier, the registration number and the driver into the receipt.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Transportujacy { get => fTransportujacy; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Transportujacy", ref fTransportujacy, value); }
        [Size(255)]
        public string Transport_Kierowca { get => fTransport_Kierowca; set => SetPropertyValue<string>("Transport_Kierowca", ref fTransport_Kierowca, value); }

        [Size(255)]
        public string FormaPlatnosci { get => fFormaPlatnosci; set => SetPropertyValue<string>("FormaPlatnosci", ref fFormaPlatnosci, value); }
        public bool Flaga_Faktura { get => fFlaga_Faktura; set => SetPropertyValue<bool>("Flaga_Faktura", ref fFlaga_Faktura, value); }
        public bool Flaga_KPO { get => fFlaga_KPO; set => SetPropertyValue<bool>("Flaga_KPO", ref fFlaga_KPO, value); }
        public bool Flaga_Umowa { get => fFlaga_Umowa; set => SetPropertyValue<bool>("Flaga_Umowa", ref fFlaga_Umowa, value); }
        public int Flaga { get => fFlaga; set => SetPropertyValue<int>("Flaga", ref fFlaga, value); }

        /// <summary>
        /// Dokumenty_Faktury wraps this single reference in a list, so MaP is true as soon as it is
        /// set.
        /// </summary>
        public Allemex.Faktury.FakturaVAT Faktura { get => fFaktura; set => SetPropertyValue<Allemex.Faktury.FakturaVAT>("Faktura", ref fFaktura, value); }
        /// <summary>
        /// Not computed by Przelicz; whatever is stored here is kept as set.
        /// </summary>
        [DisplayName("Realizacja [%]")]
        public decimal ProcentRealizacji { get => fProcentRealizacji; set => SetPropertyValue<decimal>("ProcentRealizacji", ref fProcentRealizacji, value); }
        public bool Archiwalne { get => fArchiwalne; set => SetPropertyValue<bool>("Archiwalne", ref fArchiwalne, value); }


        /// <summary>
        /// Aggregated: deleting the order also deletes its waste lines; Dokument on
        /// Zamowienie_Odpad is the other end of this association.
        /// </summary>
        [Association("Zamowienie-Zamowienie_Odpad"), Aggregated]
        public XPCollection<Zamowienie_Odpad> Odpady 
        { 
            get 
            { 
                return GetCollection<Zamowienie_Odpad>("Odpady"); 
            } 
        }

        /// <summary>
        /// Equipment lines are aggregated the same way and feed Przelicz's values, Drukuj,
        /// Dokumenty_KPO and GenerujPZ.
        /// </summary>
        [Association("Zamowienie-Zamowienie_Sprzet"), Aggregated]
        public XPCollection<Zamowienie_Sprzet> Sprzet
        { 
            get 
            { 
                return GetCollection<Zamowienie_Sprzet>("Sprzet"); 
            } 
        }

        /// <summary>
        /// Containers are associated but not aggregated, so they outlive the order when it is
        /// deleted.
        /// </summary>
        [Association("Zamowienie-Zamowienie_Kontener")]
        public XPCollection<Zamowienie_Kontener> Kontenery 
        {
            get 
            { 
                return GetCollection<Zamowienie_Kontener>("Kontenery"); 
            }
        }

        private DateTime fDataAnulowania;
        private string fUUID;
        private bool fZablokowane;
        private bool fAnulowane;
        private Allemex.Ustawienia.xPieczatka fFirma;
        private Zamowienie_SeriaNumeracji fSeria;
        private int fTyp;
        private string fTyp_Opis;
        private Magazyn fMagazyn;
        private bool fAwizo;
        private string fNumerObcy;
        private string fNumer;
        private DateTime fDataZgloszenia;
        private DateTime fDataRealizacji;
        private DateTime fDataRealizacji_GodzinaOd;
        private DateTime fDataRealizacji_GodzinaDo;
        private int fStatus;
        private string fStatus_Opis;
        private decimal fKosztOdbioru;
        private decimal fIloscSzacunkowa;
        private decimal fIloscZamowiona;
        private decimal fIloscZrealizowana;
        private decimal fWartoscNetto;
        private decimal fWartoscBrutto;
        private Allemex.Kontrahenci.xKontrahent fKontrahent;
        private string fOsobaKontaktowa;
        private string fOsobaKontaktowa_Telefon;
        private string fOsobaKontaktowa_AdresEmail;
        private string fMiejsceOdbioru_Nazwa;
        private string fMiejsceOdbioru_Ulica;
        private string fMiejsceOdbioru_KodPocztowy;
        private string fMiejsceOdbioru_Miasto;
        private string fMiejsceOdbioru_Wojewodztwo;
        private DateTime fMiejsceOdbioru_GodzinyPracy_Od;
        private DateTime fMiejsceOdbioru_GodzinyPracy_Do;
        private string fInformacjeDodatkowe;
        private bool fTransport_Wlasny;
        private string fTransport_NumerRejestracyjny;
        private Allemex.Kontrahenci.xKontrahent fTransportujacy;
        private string fTransport_Kierowca;
        private string fFormaPlatnosci;
        private bool fFlaga_Faktura;
        private bool fFlaga_KPO;
        private bool fFlaga_Umowa;
        private int fFlaga;
        private FakturaVAT fFaktura;
        private decimal fProcentRealizacji;
        private bool fArchiwalne;

        /// <summary>
        /// XPO uses the session constructor when it loads rows, and new objects made with it belong
        /// to that session; the parameterless one uses XPO's default session.
        /// </summary>
        public Zamowienie(Session session) : base(session) { }
        public Zamowienie() : base() { }
        
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// defaults for a new order would go here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
		}

        /// <summary>
        /// Recomputes the four totals in memory without saving; with no lines every total becomes
        /// 0. Example: waste lines of 100 kg and 250 kg at 200 and 300 net plus one equipment line
        /// at 50 net give IloscZamowiona 350 and WartoscNetto 550.
        /// </summary>
        public void Przelicz()
        {
            this.IloscZamowiona = Odpady.Sum(p => p.Ilosc_Kg);
            // Nested sum: for each waste line, add up the kilograms of its realisation entries,
            // then add the per-line results.
            this.IloscZrealizowana = Odpady.Sum(p =>p.Realizacja.Sum(p2 => p2.IloscTowaru_kg));
            this.WartoscNetto = Odpady.Sum(p => p.WartoscNetto) + Sprzet.Sum(p => p.WartoscNetto);
            this.WartoscBrutto = Odpady.Sum(p => p.WartoscBrutto) + Sprzet.Sum(p => p.WartoscBrutto);
		}

        public static void SprawdzWydruki()
        {
        }

        /// <summary>Prints (or previews) the order: its number, date, contractor and warehouse, then its waste and equipment lines with the totals (as a PZ prints).</summary>
        public void Drukuj(bool Podglad, string UUID)
		{
            // Waste lines come first, then equipment lines; NazwaTowaru falls back to RodzajOdpadu
            // when null. The tuple order matters because the printer reads Item3 as the quantity.
            var Pozycje = Odpady.Select(p => (p.NazwaTowaru ?? p.RodzajOdpadu, p.KodOdpadu, p.Ilosc, p.Jednostka, p.CenaNetto, p.WartoscNetto))
                .Concat(Sprzet.Select(p => (p.NazwaTowaru ?? p.RodzajOdpadu, p.KodOdpadu, p.Ilosc, p.Jednostka, p.CenaNetto, p.WartoscNetto))).ToList();
            // The quantity total is the sum of Ilosc over all printed lines, while the money
            // totals are the stored header values, so they match the lines only after Przelicz.
            WydrukDokumentuMagazynowego.Drukuj(Podglad, "Zamówienie " + Numer, DataZgloszenia, Kontrahent?.Nazwa, Magazyn, Pozycje,
                Pozycje.Sum(p => p.Item3), WartoscNetto, WartoscBrutto - WartoscNetto, WartoscBrutto);
        }		

        /// <summary>The receiver the order is for: its contractor.</summary>
        [NonPersistent]
        public Allemex.Kontrahenci.xKontrahent Odbiorca => Kontrahent;

        /// <summary>The kind of the order's document (from Typ): its symbol and title.</summary>
        [NonPersistent]
        public Zamowienie_TypStanowiska TypStanowiskaDokumentu => Zamowienie_TypStanowiska.Pobierz(Typ);
        /// <summary>
        /// Each read calls Pobierz(Typ) again through TypStanowiskaDokumentu; nothing is cached.
        /// </summary>
        [NonPersistent]
        public string TypStanowiskaDokumentu_Tytul => TypStanowiskaDokumentu.Tytul;

        /// <summary>
        /// Takes the waste lines of a list into this order (numbered after the lines it has),
        /// recomputes the totals and saves the order with its lines.
        /// </summary>
        public void DodajPozycje(XPCollection Pozycje)
        {
            // Iterating the non-generic collection casts each element to Zamowienie_Odpad, so an
            // element of another type throws InvalidCastException.
            foreach (Zamowienie_Odpad Pozycja in Pozycje)
            {
                // Lines already in this order keep their Lp, so passing a list that includes them
                // does not renumber or double them.
                if (Pozycja.Dokument != this)
                {
                    // Lp is taken before Dokument is set; setting Dokument adds the line to Odpady
                    // through the association, so the count grows and the next line gets the next
                    // number. Example: an order with 3 lines given 2 new ones numbers them 4 and
                    // 5.
                    Pozycja.Lp = Odpady.Count + 1;
                    Pozycja.Dokument = this;
                }
            }
            // Totals are recomputed before Save so the stored header includes the new lines.
            Przelicz();
            Save();
            // Every line of the order is saved, not only the ones just added, since new lines
            // would otherwise stay unsaved after the header is written.
            foreach (Zamowienie_Odpad Pozycja in Odpady) Pozycja.Save();
        }

        /// <summary>The KPO cards of the order's waste and equipment lines, each once.</summary>
        [NonPersistent]
        public System.Collections.Generic.List<xKPO> Dokumenty_KPO => Odpady.Select(p => p.KPO).Concat(Sprzet.Select(p => p.KPO)).Where(k => k != null).Distinct().ToList();

        /// <summary>The invoices of the order (its invoice, when it has one).</summary>
        [NonPersistent]
        public System.Collections.Generic.List<FakturaVAT> Dokumenty_Faktury => Faktura == null ? new System.Collections.Generic.List<FakturaVAT>() : new System.Collections.Generic.List<FakturaVAT> { Faktura };

        /// <summary>True when KPO cards or invoices are linked to the order: it may then not be deleted or cancelled.</summary>
        [NonPersistent]
        public bool MaP => Dokumenty_KPO.Count > 0 || Dokumenty_Faktury.Count > 0;

        /// <summary>
        /// Makes the receipt (PZ) of the order's equipment: its contractor, carrier, warehouse and
        /// firm, dated now, with a line for each equipment line of the order; with Zapisz the
        /// receipt and its lines are saved.
        /// </summary>
        public PZSprzet GenerujPZ(bool Zapisz)
        {
            // The receipt is created in this order's Session, dated with the local clock, and
            // points back to the order only through its Id.
            var pz = new PZSprzet(Session)
            {
                Firma = Firma,
                Kontrahent = Kontrahent,
                Transportujacy = Transportujacy,
                Magazyn = Magazyn,
                DataWystawienia = DateTime.Now,
                NumerRejestracyjnyPojazdu = Transport_NumerRejestracyjny,
                NazwaKierowcy = Transport_Kierowca,
                Komentarz = "Zamówienie " + Numer,
                DokumentZrodlowy = Id,
            };
            foreach (Zamowienie_Sprzet p in Sprzet.OrderBy(p => p.Lp))
            {
                // Lp is read from pz.Pozycje.Count before Add runs, so the first line gets 1.
                // Values are copied, not linked, so later edits to the order's lines do not reach
                // the receipt, and the order's Ilosc_Kg becomes the receipt's Masa.
                pz.Pozycje.Add(new PZSprzetPozycja(Session)
                {
                    Lp = pz.Pozycje.Count + 1,
                    NumerGrupy = p.NumerGrupy,
                    NazwaGrupy = p.NazwaGrupy,
                    NumerRodzaju = p.NumerRodzaju,
                    NazwaRodzaju = p.NazwaRodzaju,
                    NazwaSprzetu = p.NazwaTowaru,
                    CenaNetto = p.CenaNetto,
                    NazwaStawkiVAT = p.StawkaVAT_Nazwa,
                    WartoscNetto = p.WartoscNetto,
                    WartoscVAT = p.WartoscVAT,
                    Masa = p.Ilosc_Kg,
                    Jednostka = p.Jednostka,
                    KodOdpadu = p.KodOdpadu,
                    RodzajOdpadu = p.RodzajOdpadu,
                });
            }
            // Without Zapisz the receipt and its lines are only created in the session and left
            // unsaved, so the caller decides whether to save or discard them.
            if (Zapisz)
            {
                pz.Save();
                // The header is saved first, then each receipt line.
                foreach (PZSprzetPozycja p in pz.Pozycje) p.Save();
            }
            return pz;
        }

        /// <summary>Previews the list of the order's waste lines: code, kind, quantity in kg, value.</summary>
        public DevExpress.XtraReports.UI.XtraReport RaportZamowienieOdpad_Lista()
        {
            // The report's DisplayName doubles as the header label text, so both read the same.
            var wydruk = new DevExpress.XtraReports.UI.XtraReport { DisplayName = "Zamówienie " + Numer + " - odpady" };
            var naglowek = new DevExpress.XtraReports.UI.ReportHeaderBand { HeightF = 30 };
            naglowek.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Text = wydruk.DisplayName, WidthF = 650, HeightF = 25 });
            var szczegoly = new DevExpress.XtraReports.UI.DetailBand { HeightF = 25 };
            // Each name is bound as an expression to a property of Zamowienie_Odpad. Columns are
            // 130 wide at LeftF = i * 130 (Lp at 0, WartoscNetto at 520), so the five columns span
            // 650, the header label's width.
            string[] pola = { "Lp", "KodOdpadu", "RodzajOdpadu", "Ilosc_Kg", "WartoscNetto" };
            for (int i = 0; i < pola.Length; i++)
            {
                var pole = new DevExpress.XtraReports.UI.XRLabel { LeftF = i * 130, WidthF = 130, HeightF = 25 };
                pole.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("Text", "[" + pola[i] + "]"));
                szczegoly.Controls.Add(pole);
            }
            wydruk.Bands.Add(naglowek);
            wydruk.Bands.Add(szczegoly);
            // The data source is a sorted snapshot list, so lines added after this call do not
            // appear in the report.
            wydruk.DataSource = Odpady.OrderBy(p => p.Lp).ToList();
            // The preview opens before returning, and the caller still gets the report object for
            // further use.
            wydruk.ShowPreview();
            return wydruk;
        }
    }
}
