/*
 * Persists waste-warehouse receipts as XPO objects in the magazyn_odpady table: mass, net price,
 * goods item, waste code, warehouse and the source document line. Stock is derived from each
 * receipt's linked issues (Wydania). Document-line code finds or creates a receipt with
 * ZnajdzDlaPozycji and ZapiszDlaPozycji, and drops receipts for lines no longer received with
 * UsunPozaPozycjami. Goods are issued oldest-first by passing PrzyjeciaTowaru into Wydaj. Saving
 * fills a missing external identifier and registers the goods item with the warehouse, and
 * deleting first deletes the receipt's issues. The SprawdzStan methods sum each receipt's mass
 * minus issues dated up to a day, and StanMagazynu_Ceny values the remaining stock
 * first-in-first-out.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;

using DevExpress.Data;

using DevExpress.Data.Filtering;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki {
    [DevExpress.Xpo.OptimisticLocking(true)]
    [DevExpress.Xpo.Persistent("magazyn_odpady")]
    public partial class MagazynOdpady_Przyjecie : XPLiteObject {
        private int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on first save, so a new unsaved receipt still
        /// has 0 here; OnDeleting looks up issues by this value.
        /// </summary>
        [DevExpress.Xpo.Persistent("Id"), DevExpress.Xpo.Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
        // Id magazynu, do którego trafi³ zakup
        private int fIdMagazynu;
        [DevExpress.Xpo.Persistent("id_magazynu")]
        public int IdMagazynu { get { return fIdMagazynu; } set { SetPropertyValue("IdMagazynu", ref fIdMagazynu, value); } }
        // identyfikator dokumentu handlowego, z którego pochodzi zakup
        private int fDokumentId;
        /// <summary>
        /// Together with IdPozycjiDokumentu and TypDokumentu this forms the lookup key used by
        /// ZnajdzDlaPozycji and UsunPozaPozycjami.
        /// </summary>
        [DevExpress.Xpo.Persistent("dokument_id")]
        public int DokumentId { get { return fDokumentId; } set { SetPropertyValue("DokumentId", ref fDokumentId, value); } }
        //typ dokumentu z którego pochodzi zakup (wz, pw, faktura magazynowa, faktura sprzeda¿y)
        private int fTypDokumentu;
        [DevExpress.Xpo.Persistent("typ_dokumentu")]
        public int TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); } }
        // id dostawy
        private string fIdDostawy;
        /// <summary>
        /// No Persistent attribute, so the column takes the property name; values are stored up to
        /// 255 characters.
        /// </summary>
        [DevExpress.Xpo.Size(255)]
        public string IdDostawy { get { return fIdDostawy; } set { SetPropertyValue("IdDostawy", ref fIdDostawy, value); } }

        private int fIdPozycjiDokumentu;
        /// <summary>
        /// Position id within the source document; UsunPozaPozycjami keeps receipts whose value is
        /// in the list it gets and deletes the others of the same document.
        /// </summary>
        [DevExpress.Xpo.Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu { get { return fIdPozycjiDokumentu; } set { SetPropertyValue("IdPozycjiDokumentu", ref fIdPozycjiDokumentu, value); } }

        private string fPozycjaDokumentu_UUID;
        [DevExpress.Xpo.Size(40), DevExpress.Xpo.DisplayName("PozycjaDokumentu_UUID")]
        public string PozycjaDokumentu_UUID {
            get {
                return fPozycjaDokumentu_UUID;
            }
            set {
                SetPropertyValue("PozycjaDokumentu_UUID", ref fPozycjaDokumentu_UUID, value);
            }
        }

        // data utworzenia przyjêcia
        private DateTime fDataUtworzenia;
        [DevExpress.Xpo.DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia { get { return fDataUtworzenia; } set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); } }
        // data przyjêcia
        private DateTime fDataPrzyjecia;
        /// <summary>
        /// Stock queries include a receipt when the date part of this value is on or before the
        /// stock day, and PrzyjeciaTowaru and StanMagazynu_Ceny order by it for first-in-first-out.
        /// </summary>
        [DevExpress.Xpo.Persistent("data_przyjecia"), DevExpress.Xpo.DisplayName("Data przyjęcia")]
        public DateTime DataPrzyjecia { get { return fDataPrzyjecia; } set { SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value); } }
        //kod towaru
        private string fKodOdpadu;
        /// <summary>
        /// Together with NazwaTowaru, Jednostka and IdMagazynu, this selects the receipts that each
        /// stock query sums; matching is exact string equality.
        /// </summary>
        [DevExpress.Xpo.Persistent("kod_odpadu"), DevExpress.Xpo.Size(255), DevExpress.Xpo.DisplayName("Kod odpadu")]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }
        //rodzaj towaru
        private string fRodzajOdpadu;
        [DevExpress.Xpo.Persistent("rodzaj_odpadu"), DevExpress.Xpo.Size(650)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); } }

        private string fNazwaTowaru;
        [DevExpress.Xpo.Size(255), DevExpress.Xpo.DisplayName("Nazwa towaru"), DevExpress.Xpo.Persistent("nazwa_towaru")]
        public string NazwaTowaru {
            get {
                return fNazwaTowaru;
            }
            set {
                SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value);
            }
        }

        // zawartoœæ surowców w przyjêciu wyra¿ona w %
        private decimal fZawartosc_CU;
        [DevExpress.Xpo.DisplayName("Zawartosc_CU")]
        public decimal Zawartosc_CU {
            get {
                return fZawartosc_CU;
            }
            set {
                SetPropertyValue("Zawartosc_CU", ref fZawartosc_CU, value);
            }
        }
        private decimal fZawartosc_AL;
        [DevExpress.Xpo.DisplayName("Zawartosc_AL")]
        public decimal Zawartosc_AL {
            get {
                return fZawartosc_AL;
            }
            set {
                SetPropertyValue("Zawartosc_AL", ref fZawartosc_AL, value);
            }
        }
        private decimal fZawartosc_FE;
        [DevExpress.Xpo.DisplayName("Zawartosc_FE")]
        public decimal Zawartosc_FE {
            get {
                return fZawartosc_FE;
            }
            set {
                SetPropertyValue("Zawartosc_FE", ref fZawartosc_FE, value);
            }
        }
        private decimal fZawartosc_PB;
        [DevExpress.Xpo.DisplayName("Zawartosc_PB")]
        public decimal Zawartosc_PB {
            get {
                return fZawartosc_PB;
            }
            set {
                SetPropertyValue("Zawartosc_PB", ref fZawartosc_PB, value);
            }
        }
        private decimal fZawartosc_ZN;
        [DevExpress.Xpo.DisplayName("Zawartosc_ZN")]
        public decimal Zawartosc_ZN {
            get {
                return fZawartosc_ZN;
            }
            set {
                SetPropertyValue("Zawartosc_ZN", ref fZawartosc_ZN, value);
            }
        }
        private decimal fZawartosc_SN;
        [DevExpress.Xpo.DisplayName("Zawartosc_SN")]
        public decimal Zawartosc_SN {
            get {
                return fZawartosc_SN;
            }
            set {
                SetPropertyValue("Zawartosc_SN", ref fZawartosc_SN, value);
            }
        }


        // Pole, w którym operator ma movliwoœæ zapisania informacji na temat przyjêcia
        [DevExpress.Xpo.Delayed]
        public string Opis { get { return GetDelayedPropertyValue<string>("Opis"); } set { SetDelayedPropertyValue<string>("Opis", value); } }

        // Cena zakupu
        private decimal fCenaNetto;
        /// <summary>
        /// Net unit price; Wydaj multiplies it by each issued part to get cost, and the valuing
        /// methods multiply it by the remaining stock.
        /// </summary>
        [DevExpress.Xpo.Persistent("cena_netto")]
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); } }

        // Source (delivery) price of the receipt; 0 when not known
        private decimal fCenaZrodlowa;
        public decimal CenaZrodlowa { get { return fCenaZrodlowa; } set { SetPropertyValue("CenaZrodlowa", ref fCenaZrodlowa, value); } }

        private decimal fMasa;
        /// <summary>
        /// Received quantity in Jednostka units; remaining stock is this minus the WydanaMasa of
        /// the linked issues.
        /// </summary>
        [DevExpress.Xpo.Persistent("masa")]
        public decimal Masa { get { return fMasa; } set { SetPropertyValue("Masa", ref fMasa, value); } }

        // jednostka zakupionego odpadu
        private string fJednostka;
        [DevExpress.Xpo.Persistent("jednostka"), DevExpress.Xpo.Size(20)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue("Jednostka", ref fJednostka, value); } }

        //pole pomocnicze
        private int fWyslano;
        [DevExpress.Xpo.Persistent("wyslano")]
        public int Wyslano { get { return fWyslano; } set { SetPropertyValue("Wyslano", ref fWyslano, value); } }

        private string fUUID;
        /// <summary>
        /// Filled with a new GUID string in AfterConstruction for each receipt created in code.
        /// </summary>
        [DevExpress.Xpo.Size(50)]
        public string UUID { get { return fUUID; } set { SetPropertyValue("UUID", ref fUUID, value); } }
        private string fIdentyfikatorZewnetrzny;
        /// <summary>
        /// OnSaving fills it when it is null or empty, so a value entered by the user is never
        /// replaced.
        /// </summary>
        [DevExpress.Xpo.Size(50), DevExpress.Xpo.DisplayName("IdentyfikatorZewnetrzny")]
        public string IdentyfikatorZewnetrzny {
            get {
                return fIdentyfikatorZewnetrzny;
            }
            set {
                SetPropertyValue("IdentyfikatorZewnetrzny", ref fIdentyfikatorZewnetrzny, value);
            }
        }
        private string fUUID_Oddzialu;
        [DevExpress.Xpo.Size(50)]
        public string UUID_Oddzialu { get { return fUUID_Oddzialu; } set { SetPropertyValue("UUID_Oddzialu", ref fUUID_Oddzialu, value); } }

        private string fKontener;
        [DevExpress.Xpo.Size(255), DevExpress.Xpo.DisplayName("Kontener")]
        public string Kontener {
            get {
                return fKontener;
            }
            set {
                SetPropertyValue("Kontener", ref fKontener, value);
            }
        }

        private DateTime fDataWytworzenia;
        [DevExpress.Xpo.DisplayName("Data wytworzenia")]
        public DateTime DataWytworzenia { get => fDataWytworzenia; set => SetPropertyValue(nameof(DataWytworzenia), ref fDataWytworzenia, value); }


        private string fInformacjeDodatkowe;
        [DevExpress.Xpo.DisplayName("Informacje dodatkowe"), DevExpress.Xpo.Size(255)]
        public string InformacjeDodatkowe {
            get {
                return fInformacjeDodatkowe;
            }
            set {
                SetPropertyValue("InformacjeDodatkowe", ref fInformacjeDodatkowe, value);
            }
        }

        private int fRodzajTowaruZrodlowego;
        [DevExpress.Xpo.DisplayName("RodzajTowaruZrodlowego")]
        public int RodzajTowaruZrodlowego {
            get {
                return fRodzajTowaruZrodlowego;
            }
            set {
                SetPropertyValue("RodzajTowaruZrodlowego", ref fRodzajTowaruZrodlowego, value);
            }
        }

        private int fIdentyfikatorTowaruZrodlowego;
        [DevExpress.Xpo.DisplayName("IdentyfikatorTowaruZrodlowego")]
        public int IdentyfikatorTowaruZrodlowego {
            get {
                return fIdentyfikatorTowaruZrodlowego;
            }
            set {
                SetPropertyValue("IdentyfikatorTowaruZrodlowego", ref fIdentyfikatorTowaruZrodlowego, value);
            }
        }

        private string fKontrahent;
        /// <summary>
        /// NonPersistent means this is not stored, so the contractor passed to ZapiszDlaPozycji
        /// lives only on the in-memory object and is gone when the receipt is loaded again.
        /// </summary>
        [NonPersistent]
        public string Kontrahent {
            get {
                return fKontrahent;
            }
            set {
                SetPropertyValue("Kontrahent", ref fKontrahent, value);
            }
        }

        /// <summary>
        /// Counts every linked issue regardless of its date; for example, Masa 100 with issues of
        /// 30 and 20 gives 50.
        /// </summary>
        [NonPersistent]
        public decimal PozostalaMasa { get { return Masa - Wydania.Sum(p => p.WydanaMasa); } }

        [NonPersistent]
        public int LiczbaWydan { get { return Wydania.Count(); } }

        /// <summary>
        /// Total mass issued from this receipt over all dates, unlike StanBiezacy, which stops at a
        /// day.
        /// </summary>
        [NonPersistent]
        public decimal SumaWydan { get { return Wydania.Sum(p => (decimal?)p.WydanaMasa ?? 0); } }


        /// <summary>
        /// Total value of the linked issues, summing each issue's Wartosc.
        /// </summary>
        [NonPersistent]
        public decimal WartoscWydania { get { return Wydania.Sum(p => (decimal?)p.Wartosc ?? 0); } }

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session.
        /// </summary>
        public MagazynOdpady_Przyjecie() : base() { }

        public MagazynOdpady_Przyjecie(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs for objects created in code, not for ones XPO loads, so a stored
        /// UUID survives loading and each new receipt gets a fresh one.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            // nadaj unikalny UUID obiektowi
            UUID = System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Issues dated on or before the given day (date parts only) are subtracted, and later ones
        /// are not. Example: Masa 100, issues of 30 on the 1st and 20 on the 3rd; the 2nd gives 70
        /// and the 3rd gives 50.
        /// </summary>
        public decimal StanBiezacy(DateTime Data) {
            return Masa - Wydania.Sum(wydanie => wydanie.Data.Date <= Data.Date ? wydanie.WydanaMasa : 0);
        }

        //Dodane pole do automatycznego wygenerowana wartoœci identyfikatora przesy³ki zewnêtrznej 
        // je¿eli u¿ytkownik nie wprowadzi³ w³asnego identyfikatora       
        protected override void OnSaving() {
            // The base call comes first; this hook runs before every save, updates included, so
            // the goods registration below repeats on each save.
            base.OnSaving();
            // Null and empty both count as missing; only then is an identifier generated.
            if (IdentyfikatorZewnetrzny == null || IdentyfikatorZewnetrzny == string.Empty) {
                IdentyfikatorZewnetrzny = MagazynOdpady_Przyjecie.Utworz_IdentyfikatorZewnetrzny(Session);
            }
            // The warehouse's goods list holds each goods item (name and waste code) it receives.
            Allemex.Odpady.MagazynOdpady_Towary.Przyjmij(Session, IdMagazynu, NazwaTowaru, KodOdpadu);
        }

        protected override void OnSaved() {
            base.OnSaved();

        }

        protected override void OnDeleting() {
            base.OnDeleting();
            // Issues point to the receipt through IdPrzyjecia, so they are deleted first in the
            // same session. A failing delete is logged and skipped so the rest still go, and a
            // failing query is logged too; either way the receipt's own deletion continues.
            try {
                //Kasowanie wydañ dla przyjêêcia
                foreach (MagazynOdpady_Wydanie wydanie in Session.Query<MagazynOdpady_Wydanie>().Where(p => p.IdPrzyjecia == Id).ToList()) {
                    try {
                        Session.Delete(wydanie);
                    } catch (Exception e1) {
                        Log_.Zapisz(e1);
                    }
                }
            } catch (Exception e2) {
                Log_.Zapisz(e2);
            }
        }


        /// <summary>
        /// Exposed through EdytorExtender under the procedure name MagazynOdpady_Przyjecie_Popraw
        /// with the given description.
        /// </summary>
        [EdytorExtender(ProceduraEX = "MagazynOdpady_Przyjecie_Popraw", Opis = "Kasuje i ponownie wydaje pozycje")]
        public static void Popraw() {
            //dodane z powodu zmiany w procedurze wydania i przyjecia-> added= wydania, work= przyjecia
            foreach (MagazynOdpady_Wydanie wydanie in CDN.NOB.Session().Query<MagazynOdpady_Wydanie>()) {
                MagazynOdpady_Wydanie.Popraw();
            }
        }

        [EdytorExtender(ProceduraEX = "MagazynOdpady_Przyjecie_Popraw2", Opis = "Aktualizuje UUID  Oddzialu")]
        public static void PoprawUUID() {
            //dodane z powodu zmiany w procedurze wydania i przyjecia-> added= wydania, work= przyjecia
            foreach (MagazynOdpady_Wydanie wydanie in CDN.NOB.Session().Query<MagazynOdpady_Wydanie>()) {
                MagazynOdpady_Wydanie.Popraw();
            }
        }

        /// <summary>
        /// Serializes a Client.ObjectExport.MagazynOdpady_Przyjecie built from this receipt to
        /// JSON. On any exception the message is logged and an empty string is returned, so callers
        /// cannot tell a failure from the result text by an exception.
        /// </summary>
        public String Eksportuj(String UUID_Oddzialu) {
            try {
                String ret = Newtonsoft.Json.JsonConvert.SerializeObject(new Client.ObjectExport.MagazynOdpady_Przyjecie(this));
                Message_.Zapisz(ret.GetType().ToString());

                return ret;
            } catch (Exception e) {
                Log_.Information(e.Message);
            }

            return "";
        }

        /// <summary>
        /// Convenience overload that takes its session from CDNHelper.Objects.GetSession().
        /// </summary>
        public static MagazynOdpady_Przyjecie ZnajdzDlaPozycji(int Dokument, int Pozycja, int Typ) {
            return ZnajdzDlaPozycji(CDNHelper.Objects.GetSession(), Dokument, Pozycja, Typ);
        }

        /// <summary>
        /// Matches document id, line id and document type together; it returns null when nothing
        /// matches and the first one found when several do.
        /// </summary>
        public static MagazynOdpady_Przyjecie ZnajdzDlaPozycji(Session sesja, int Dokument, int Pozycja, int Typ) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
                .Where(p => p.DokumentId == Dokument && p.IdPozycjiDokumentu == Pozycja && p.TypDokumentu == Typ).FirstOrDefault();
        }

        /// <summary>
        /// Stores the receipt of a document line (the one stored for it, else a new one) with the line's warehouse,
        /// number, date, goods, waste code and kind, mass, unit, net price and contractor.
        /// </summary>
        public static void ZapiszDlaPozycji(Session sesja, int Typ, int Dokument, int Pozycja, int IdMagazynu, string Numer, DateTime Data,
            string NazwaTowaru, string KodOdpadu, string RodzajOdpadu, decimal Masa, string Jednostka, decimal CenaNetto, string Kontrahent) {
            // Reusing the stored receipt keeps one receipt per document line, so saving the same
            // line again updates it instead of adding another; only a new receipt needs the three
            // key values set.
            MagazynOdpady_Przyjecie Przyjecie = ZnajdzDlaPozycji(sesja, Dokument, Pozycja, Typ)
                ?? new MagazynOdpady_Przyjecie(sesja) { DokumentId = Dokument, IdPozycjiDokumentu = Pozycja, TypDokumentu = Typ };
            Przyjecie.IdMagazynu = IdMagazynu;
            Przyjecie.Numer = Numer;
            Przyjecie.DataPrzyjecia = Data;
            Przyjecie.NazwaTowaru = NazwaTowaru;
            Przyjecie.KodOdpadu = KodOdpadu;
            Przyjecie.RodzajOdpadu = RodzajOdpadu;
            Przyjecie.Masa = Masa;
            Przyjecie.Jednostka = Jednostka;
            Przyjecie.CenaNetto = CenaNetto;
            Przyjecie.Kontrahent = Kontrahent;
            // Save runs OnSaving, which fills a missing external identifier and registers the
            // goods item with the warehouse.
            Przyjecie.Save();
        }

        /// <summary>Deletes a document's receipts but those of the given lines (the lines it receives now).</summary>
        public static void UsunPozaPozycjami(Session sesja, int Typ, int Dokument, IEnumerable<int> Pozycje) {
            // Copied once into a list so the filter below does not enumerate Pozycje again for
            // every receipt.
            List<int> Zostaja = Pozycje.ToList();
            // All receipts of the document and type are loaded, and those whose line is not kept
            // are deleted, so an empty Pozycje deletes every one of them; each delete runs
            // OnDeleting, which removes that receipt's issues.
            sesja.Delete(new XPCollection<MagazynOdpady_Przyjecie>(sesja, CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Dokument, Typ))
                .Where(p => !Zostaja.Contains(p.IdPozycjiDokumentu)).ToList());
        }

        /// <summary>The receipts of a goods item and waste code in a warehouse, oldest first.</summary>
        public static IEnumerable<MagazynOdpady_Przyjecie> PrzyjeciaTowaru(Session sesja, int IdMagazynu, string NazwaTowaru, string KodOdpadu) {
            // Ordering happens in memory after loading; passing the result to Wydaj issues from
            // the oldest receipt first.
            return new XPCollection<MagazynOdpady_Przyjecie>(sesja, CriteriaOperator.Parse("IdMagazynu = ? And KodOdpadu = ? And NazwaTowaru = ?", IdMagazynu, KodOdpadu, NazwaTowaru)).OrderBy(p => p.DataPrzyjecia);
        }

        /// <summary>
        /// Issues the mass from the receipts given, in their order, as far as each still holds: each part is the issue
        /// that Wydanie makes of the receipt and its mass (stored here). Returns the cost of what was issued.
        /// </summary>
        public static decimal Wydaj(IEnumerable<MagazynOdpady_Przyjecie> Przyjecia, decimal Masa, Func<MagazynOdpady_Przyjecie, decimal, MagazynOdpady_Wydanie> Wydanie) {
            // Sums Ilosc * CenaNetto for every part issued.
            decimal Koszt = 0;
            // ToList fixes the set of receipts before any issue in the loop is saved.
            foreach (MagazynOdpady_Przyjecie Przyjecie in Przyjecia.ToList()) {
                // Issues already marked deleted in the session are not counted as taken; the part
                // is the smaller of the mass still wanted and what the receipt still holds.
                decimal Ilosc = Math.Min(Masa, Przyjecie.Masa - Przyjecie.Wydania.Where(w => !w.IsDeleted).Sum(w => w.WydanaMasa));
                // Exhausted or over-issued receipts give zero or less and are skipped; a
                // non-positive Masa skips every receipt and the method returns 0.
                if (Ilosc <= 0) continue;
                Wydanie(Przyjecie, Ilosc).Save();
                Koszt += Ilosc * Przyjecie.CenaNetto;
                // Stops once the wanted mass is reached. Example: Masa 25, receipts with 10 left
                // at 4 and 30 left at 6: issues 10 (cost 40), then 15 (cost 90), Masa reaches 0
                // and 130 is returned. If receipts run out first, the remainder stays unissued and
                // only what was issued is costed.
                if ((Masa -= Ilosc) == 0) break;
            }
            return Koszt;
        }

        /// <summary>
        /// Stock of one goods item, waste code and unit in a warehouse on a day. Receipts dated up
        /// to that day are loaded, then StanBiezacy runs in memory on each; on any exception the
        /// message is logged and 0 is returned.
        /// </summary>
        public static decimal SprawdzStan(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, Int32 IdMagazynu, DateTime DataStanu) {
            try {
                return sesja.Query<MagazynOdpady_Przyjecie>()
                   .Where(p => p.NazwaTowaru == NazwaTowaru
                   && p.KodOdpadu == KodOdpadu
                   && p.Jednostka == Jednostka
                   && p.IdMagazynu == IdMagazynu
                   && p.DataPrzyjecia.Date <= DataStanu.Date)
                   .ToList()
                   .Sum(p => (decimal?)p.StanBiezacy(DataStanu.Date)) ?? 0;
            } catch (Exception e) {
                Log_.Information(e.Message);
            }

            return 0;
        }
        /// <summary>
        /// Same selection as SprawdzStan, but each receipt's remaining mass is multiplied by its
        /// own net price; exceptions propagate here. Example: 70 left at 5 plus 10 left at 8 gives
        /// 430.
        /// </summary>
        public static decimal SprawdzStan_Wartosc(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, Int32 IdMagazynu, DateTime DataStanu) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
                .Where(p => p.NazwaTowaru == NazwaTowaru
                && p.KodOdpadu == KodOdpadu
                && p.Jednostka == Jednostka
                && p.IdMagazynu == IdMagazynu
                && p.DataPrzyjecia.Date <= DataStanu.Date)
                .ToList()
                .Sum(p => (decimal?)p.StanBiezacy(DataStanu.Date) * (decimal?)p.CenaNetto ?? 0);
        }
        /// <summary>
        /// Like SprawdzStan, but only receipts with exactly this net price are counted.
        /// </summary>
        public static decimal SprawdzStan_Cena(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, decimal CenaNetto, Int32 IdMagazynu, DateTime DataStanu) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
               .Where(p => p.NazwaTowaru == NazwaTowaru
               && p.KodOdpadu == KodOdpadu
               && p.Jednostka == Jednostka
               && p.IdMagazynu == IdMagazynu
               && p.CenaNetto == CenaNetto
               && p.DataPrzyjecia.Date <= DataStanu.Date)
               .ToList()
               .Sum(p => (decimal?)p.StanBiezacy(DataStanu.Date) ?? 0);
        }
        /// <summary>
        /// Value of the stock at one exact net price: the remaining mass of the matching receipts
        /// times that price.
        /// </summary>
        public static decimal SprawdzStan_Cena_Wartosc(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, decimal CenaNetto, Int32 IdMagazynu, DateTime DataStanu) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
               .Where(p => p.NazwaTowaru == NazwaTowaru
               && p.KodOdpadu == KodOdpadu
               && p.Jednostka == Jednostka
               && p.IdMagazynu == IdMagazynu
               && p.CenaNetto == CenaNetto
               && p.DataPrzyjecia.Date <= DataStanu.Date)
               .ToList()
               .Sum(p => (decimal?)p.StanBiezacy(DataStanu.Date) * p.CenaNetto ?? 0);
        }
        /// <summary>
        /// Sums the full mass of receipts dated exactly on the day that come from warehouse-invoice
        /// documents, ignoring issues; Sum runs in the query, so no receipts are loaded.
        /// </summary>
        public static decimal SprawdzStanPoczatkowy(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, Int32 IdMagazynu, DateTime DataStanu) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
                .Where(p => p.NazwaTowaru == NazwaTowaru
                && p.KodOdpadu == KodOdpadu
                && p.Jednostka == Jednostka
                && p.IdMagazynu == IdMagazynu
                && p.DataPrzyjecia.Date == DataStanu.Date
                && p.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.MagazynowaFaktura)
                .Sum(p => (decimal?)p.Masa ?? 0);
        }
        /// <summary>
        /// Same as SprawdzStanPoczatkowy, restricted to one exact net price.
        /// </summary>
        public static decimal SprawdzStanPoczatkowy_CenaZakupu(Session sesja, String NazwaTowaru, String KodOdpadu, String Jednostka, decimal CenaNetto, Int32 IdMagazynu, DateTime DataStanu) {
            return sesja.Query<MagazynOdpady_Przyjecie>()
                .Where(p => p.NazwaTowaru == NazwaTowaru
                && p.KodOdpadu == KodOdpadu
                && p.Jednostka == Jednostka
                && p.CenaNetto == CenaNetto
                && p.IdMagazynu == IdMagazynu
                && p.DataPrzyjecia.Date == DataStanu.Date
                && p.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.MagazynowaFaktura)
                .Sum(p => (decimal?)p.Masa ?? 0);
        }

        /// <summary>
        /// XPO fills this collection from the named association; PozostalaMasa, StanBiezacy, Wydaj
        /// and the stock queries all sum over it.
        /// </summary>
        [Association("MagazynOdpady_Przyjecie-MagazynOdpady_Wydanie")]
        public XPCollection<MagazynOdpady_Wydanie> Wydania {
            get { return GetCollection<MagazynOdpady_Wydanie>("Wydania"); }
        }

        /// <summary>
        /// Values stock first-in-first-out for each view-model row in the warehouse with positive
        /// stock dated up to the day, ordered by goods name; each row's Stan, Cena, Wartosc and
        /// InformacjeDodatkowe are overwritten.
        /// </summary>
        public static List<StanMagazynuOdpady_ViewModel> StanMagazynu_Ceny(Session Sesja, int IdMagazynu, DateTime DataStanu) {
            List<StanMagazynuOdpady_ViewModel> stan = Sesja.Query<StanMagazynuOdpady_ViewModel>()
                .Where(p => p.MagazynId == IdMagazynu && p.Stan > 0 && p.Data.Date <= DataStanu.Date)
                .OrderBy(p => p.NazwaTowaru)
                .ToList();

            // For each row, all receipts of its goods item, code and unit dated up to the day are
            // loaded oldest first.
            stan.ForEach(q => {
                // wyszukaj wszystkie przyjêcia dla wskazanego asortymentu
                // dostepne na dzien DataStanu
                // odsortuj wg. daty przyjecia

                List<MagazynOdpady_Przyjecie> _przyjecia = Sesja
                    .Query<MagazynOdpady_Przyjecie>()
                    .Where(p => p.NazwaTowaru == q.NazwaTowaru && p.KodOdpadu == q.KodOdpadu && p.Jednostka == q.Jednostka && p.IdMagazynu == IdMagazynu && p.DataPrzyjecia.Date <= DataStanu.Date)
                    .OrderBy(p => p.DataPrzyjecia).ToList();

                decimal _sumaCen = 0;
                decimal _sumaPrzyjec = 0;
                decimal _sumaWydan = 0;

                // Totals the received mass and the mass issued up to the day across those
                // receipts; issues after the day are left out.
                _przyjecia.ForEach(p => {
                    _sumaPrzyjec += p.Masa;
                    _sumaWydan += p.Wydania.Where(z => z.Data.Date <= DataStanu.Date).Sum(z => z.WydanaMasa);
                });

                // The text starts with the issued total, and the stock value is appended after the
                // walk below.
                q.InformacjeDodatkowe = "Sprzedano: " + _sumaWydan.ToString() + ". ";

                // __liczba is the issued mass not yet matched to a receipt; the walk below uses it
                // up against the oldest receipts first.
                decimal __liczba = _sumaWydan, _masa = 0, __cena;
                decimal _stan = 0;

                // A receipt smaller than the unmatched mass is fully used up. The first receipt
                // that covers it contributes only its leftover, and every later one counts whole
                // because __liczba is then 0. Example: receipts 10 at 5 and 20 at 7 with 15
                // issued: the first leaves 5 unmatched, the second leaves 15 at 7, giving Stan 15
                // and value 105.
                _przyjecia.ForEach(p => {
                    // je¿eli masa przyjêcia >= pozosta³ej masy to
                    if (p.Masa >= __liczba) {
                        // a* to, co pozosta³o z przyjêcia
                        __cena = p.CenaNetto;
                        _masa = p.Masa - __liczba;

                        // sprzedaż rozliczona w całości
                        __liczba = 0;

                        _sumaCen += _masa * __cena;
                        _stan += _masa;

                    } else {
                        // zmniejsz liczbê o masê z przyjecia
                        __liczba -= p.Masa;
                    }
                });

                q.InformacjeDodatkowe += " Wartoœci: " + _sumaCen.ToString() + ".";

                q.Stan = _stan;

                // Cena is set to 0 for every row, so the value is carried only by Wartosc.
                q.Cena = 0;

                // A row whose Masa is 0 gets value 0 even when the walk found leftover stock.
                if (q.Masa == 0) {
                    q.Wartosc = 0;
                } else {
                    q.Wartosc = _sumaCen;
                }
            });

            return stan;

        }
        /// <summary>
        /// Returns view-model rows in the warehouse with positive stock dated up to the day,
        /// earliest date first and then by stock, without any pricing.
        /// </summary>
        public static List<StanMagazynuOdpady_ViewModel> StanMagazynu_BezCen(Session Sesja, int IdMagazynu, DateTime DataStanu) {
            List<StanMagazynuOdpady_ViewModel> stanMagazynuOdpadyVM = Sesja.Query<StanMagazynuOdpady_ViewModel>()
                .Where(p => p.Stan > 0 && p.MagazynId == IdMagazynu && p.Data.Date <= DataStanu.Date)
                .OrderBy(p => p.Data)
                .ThenBy(p => p.Stan)
                .ToList();

            return stanMagazynuOdpadyVM;
        }

        /// <summary>
        /// Filled by ZapiszDlaPozycji; with no Persistent attribute, the column takes the property
        /// name.
        /// </summary>
        string fNumer;
        /// <summary>Number of the document that made the receipt.</summary>
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
    }
}
