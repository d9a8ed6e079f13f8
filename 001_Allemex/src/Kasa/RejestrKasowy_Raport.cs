using DevExpress.Xpo;
using Allemex.Kasa;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Kasa {
    /// <summary>
    /// Stored in the RejestrKasowy_Raport table with optimistic locking, so saving a row that
    /// another session changed since it was loaded fails instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true), Persistent(@"RejestrKasowy_Raport")]
    public class RejestrKasowy_Raport : XPLiteObject {
        int fId;
        xRejestrKasowy fKasa;
        /// <summary>
        /// The register reference is stored in the IdKasy column, not under the property name.
        /// </summary>
        [Persistent(@"IdKasy")]
        public xRejestrKasowy Kasa {
            get { return GetPropertyValue<xRejestrKasowy>(nameof(Kasa)); }
            set { SetPropertyValue<xRejestrKasowy>(nameof(Kasa), value); }
        }
        int fIdSerii;
        public int IdSerii {
            get { return GetPropertyValue<int>(nameof(IdSerii)); }
            set { SetPropertyValue<int>(nameof(IdSerii), value); }
        }
        int fKolejnyNumer;
        public int KolejnyNumer {
            get { return GetPropertyValue<int>(nameof(KolejnyNumer)); }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), value); }
        }
        DateTime fDataOd;
        public DateTime DataOd {
            get { return GetPropertyValue<DateTime>(nameof(DataOd)); }
            set { SetPropertyValue<DateTime>(nameof(DataOd), value); }
        }
        DateTime fDataDo;
        public DateTime DataDo {
            get { return GetPropertyValue<DateTime>(nameof(DataDo)); }
            set { SetPropertyValue<DateTime>(nameof(DataDo), value); }
        }
        string fNumer;
        /// <summary>
        /// The column holds at most 255 characters.
        /// </summary>
        [Size(255)]
        public string Numer {
            get { return GetPropertyValue<string>(nameof(Numer)); }
            set { SetPropertyValue<string>(nameof(Numer), value); }
        }
        public RejestrKasowy_Raport() {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        public RejestrKasowy_Raport(Session session) : base(session) {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        public static int Weryfikuj(DateTime DataOd, DateTime DataDo, xRejestrKasowy Kasa) {
            int wynik = -1;
            DateTime _datapoczatkowa = DataOd.Date.AddSeconds(0).AddMinutes(0).AddHours(0);
            DateTime _datakoncowa = DataDo.Date.AddSeconds(59).AddMinutes(59).AddHours(23).AddMilliseconds(59);
            return wynik;
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// A printable report of the register's cash documents, built into the given preview
        /// container; it is stored only when it gets its number.
        /// </summary>
        public RejestrKasowy_Raport(PrintPreviewDocumentContainer Kontener, xRejestrKasowy Kasa) : base(Kasa.Session) {
            this.Kontener = Kontener;
            this.Kasa = Kasa;
        }

        [NonPersistent]
        public PrintPreviewDocumentContainer Kontener { get; private set; }

        /// <summary>The physical cash report holding the entries of this report.</summary>
        [Persistent(@"IdRaportuKasowego")]
        public RaportKasowy RaportKasowy {
            get { return GetPropertyValue<RaportKasowy>(nameof(RaportKasowy)); }
            set { SetPropertyValue<RaportKasowy>(nameof(RaportKasowy), value); }
        }

        [NonPersistent]
        public RaportKasowy RejestrKasowy => RaportKasowy;

        [NonPersistent]
        public string NumerRaportu => Numer;

        /// <summary>Stored reports of the register within the range, except the last one.</summary>
        [NonPersistent]
        public List<RejestrKasowy_Raport> FizyczneRaporty { get; private set; }

        /// <summary>The last stored report of the register within the range.</summary>
        [NonPersistent]
        public RejestrKasowy_Raport OstatniRaport { get; private set; }

        [NonPersistent]
        public List<RaportKasowy_Zapis> DokumentyRaportu => RaportKasowy == null ? new List<RaportKasowy_Zapis>() : RaportKasowy.Pozycje.ToList();

        /// <summary>Cash in minus cash out of the register's documents before the range.</summary>
        [NonPersistent]
        public decimal SaldoPoczatkowe { get; private set; }

        [NonPersistent]
        public decimal SaldoKoncowe => SaldoPoczatkowe + DokumentyRaportu.Sum(p => p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? p.Kwota : -p.Kwota);

        /// <summary>
        /// Creates the physical report of the range: one entry per cash document of the register
        /// that is not cancelled, the opening balance, and the stored reports the range holds
        /// (but the stored report this one rebuilds).
        /// </summary>
        public void Fizyczne_Przesuwajace_Utworz(DateTime DataOd, DateTime DataDo, RejestrKasowy_Raport Przebudowany = null) {
            this.DataOd = DataOd.Date;
            this.DataDo = DataDo.Date.AddDays(1).AddTicks(-1);
            var dokumenty = new XPQuery<DokumentKasowy>(Session).Where(p => p.Kasa == Kasa && !p.Anulowany).ToList();
            SaldoPoczatkowe = dokumenty.Where(p => p.DataWystawienia < this.DataOd).Sum(p => p.TypWpisu == (int)DokumentKasowyTypWpisuEnum.dktwWplata ? p.Kwota : -p.Kwota);

            RaportKasowy = new RaportKasowy(Session) { Kasa = Kasa.Id, SymbolKasy = Kasa.Nazwa, DataOtwarcia = this.DataOd, DataZamkniecia = this.DataDo };
            foreach (var dokument in dokumenty.Where(p => p.DataWystawienia >= this.DataOd && p.DataWystawienia <= this.DataDo).OrderBy(p => p.DataWystawienia))
                RaportKasowy.Pozycje.Add(new RaportKasowy_Zapis(Session) { NumerZapisu = dokument.Numer, DataWpisu = dokument.DataWystawienia, Kwota = dokument.Kwota, TypWpisu = dokument.TypWpisu, SymbolDokumentu = dokument.Tytulem, Kontrahent = dokument.Kontrahent });

            int pomijany = Przebudowany?.Id ?? 0;
            var zapisane = new XPQuery<RejestrKasowy_Raport>(Session).Where(p => p.Kasa == Kasa && p.DataOd >= this.DataOd && p.DataDo <= this.DataDo && p.RaportKasowy != null && p.Id != pomijany).OrderBy(p => p.DataDo).ToList();
            OstatniRaport = zapisane.LastOrDefault();
            FizyczneRaporty = zapisane.Take(Math.Max(0, zapisane.Count - 1)).ToList();
        }

        XtraReport Wydruk() {
            if (Kontener.Raport == null) {
                var naglowek = new ReportHeaderBand();
                naglowek.Controls.Add(new XRLabel { Text = "Raport kasowy " + Numer + " " + Kasa.Nazwa + " " + DataOd.ToString("dd-MM-yyyy") + " - " + DataDo.ToString("dd-MM-yyyy") + " saldo początkowe " + SaldoPoczatkowe.ToString("0.00") });
                var wiersz = new DetailBand();
                foreach (var pole in new[] { "NumerZapisu", "DataWpisu", "SymbolDokumentu", "TypWpisu_Opis", "Kwota" }) {
                    var etykieta = new XRLabel();
                    etykieta.DataBindings.Add("Text", null, pole);
                    wiersz.Controls.Add(etykieta);
                }
                var stopka = new ReportFooterBand();
                stopka.Controls.Add(new XRLabel { Text = "Saldo końcowe " + SaldoKoncowe.ToString("0.00") });
                Kontener.Raport = new XtraReport { DataSource = DokumentyRaportu };
                Kontener.Raport.Bands.AddRange(new Band[] { naglowek, wiersz, stopka });
            }
            return Kontener.Raport;
        }

        /// <summary>The next free number of the register's reports.</summary>
        public static int KolejnyWolnyNumer(xRejestrKasowy kasa) {
            return kasa == null ? 1 : new XPQuery<RejestrKasowy_Raport>(kasa.Session).Where(p => p.Kasa == kasa).Select(p => p.KolejnyNumer).ToList().DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Gives the report the number RK/kolejny/year and stores it with its physical report.</summary>
        public void NadajNumer(int kolejny) {
            UstawNumer(kolejny);
            RejestrKasowy.Fizyczne_Przesuwajace_Aktualizuj();
            Save();
        }

        /// <summary>
        /// The stored report a window rebuilds (opened from the list) keeps its own number on its
        /// register; else the number shown stays (the next free one, or as typed).
        /// </summary>
        public static int NumerPrzebudowanego(RejestrKasowy_Raport Zapisany, xRejestrKasowy kasa, int pokazany) {
            return Zapisany != null && Zapisany.KolejnyNumer > 0 && Zapisany.Kasa?.Oid == kasa?.Oid ? Zapisany.KolejnyNumer : pokazany;
        }

        /// <summary>
        /// Numbers and stores the report in place of the stored one it rebuilds (deleted, when
        /// it is another report of the same register); returns the report now stored.
        /// </summary>
        public RejestrKasowy_Raport ZapiszZamiast(int kolejny, RejestrKasowy_Raport Zapisany) {
            NadajNumer(kolejny);
            if (Zapisany != null && Zapisany != this && Zapisany.Kasa?.Oid == Kasa?.Oid) Zapisany.Delete();
            return this;
        }

        /// <summary>The report's number RK/kolejny/year (of the period's end), as it is shown before it is stored.</summary>
        public void UstawNumer(int kolejny) {
            KolejnyNumer = kolejny;
            RejestrKasowy.SymbolNumeracji = "RK";
            RejestrKasowy.NumerKolejny = KolejnyNumer;
            RejestrKasowy.SeriaNumeracji = DataDo.Year.ToString();
            Numer = RejestrKasowy.SymbolNumeracji + "/" + RejestrKasowy.NumerKolejny + "/" + RejestrKasowy.SeriaNumeracji;
            RejestrKasowy.Numer = Numer;
            RejestrKasowy.KolejnyNumer = KolejnyNumer;
        }

        /// <summary>Adds the page footer with the page number of the printout.</summary>
        public void Dodaj_StopkiPageBy_Drukowanie() {
            var raport = Wydruk();
            if (raport.Bands.OfType<PageFooterBand>().Any()) return;
            var stopka = new PageFooterBand();
            stopka.Controls.Add(new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, Format = "Strona {0} z {1}" });
            raport.Bands.Add(stopka);
        }

        public void ShowPreview() {
            new ReportPrintTool(Wydruk()).ShowPreview();
        }

        public void Print() {
            new ReportPrintTool(Wydruk()).Print();
        }

        /// <summary>
        /// The store generates the key on insert, so a new object's Id is only meaningful after
        /// saving.
        /// </summary>
        [Key(true)]
        public int Id {
            get => fId;
            set => SetPropertyValue<int>(nameof(Id), ref fId, value);
        }
    }

}
