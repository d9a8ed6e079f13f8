/*
 * Maps one dismantling document to the dokumenty_pds table through XPO, with its waste lines held
 * in an aggregated collection. Przelicz sums masses from the lines and sets the net value, and
 * PrzeliczKosztMagazynowy fills the warehouse cost from Global queries before calling Przelicz.
 * OnSaving stamps modifications, while Zapisz stamps creation, copies the issue date onto the
 * lines and commits. The printing methods read the header and lines as they stand, so
 * recalculation should come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki.ViewModel;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{

    /// <summary>
    /// With optimistic locking on, XPO checks a lock field on update, so a record changed by
    /// another session since loading fails to save.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pds")]
    public class xPDS : XPLiteObject
    {
        public xPDS() : base()
        {
        }
        
        public xPDS(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for objects created in code, not for ones loaded
            // from the database, so loaded records keep Nowy = false while newly created ones get
            // true.
            Nowy = true;
        }

        [NonPersistent]
        public bool Nowy { get; set; } = false;

        /// <summary>
        /// The identity key is generated by the database on insert, so it stays 0 until the first
        /// commit.
        /// </summary>
        [Key(true)]
        public int Id { get; set; } = 0;
        public PDS_SeriaDokumentow Seria { get; set; }
        public StanowiskoRobocze Stanowisko { get; set; }
        [Persistent("dokument_id")]
        public int DokumentId { get; set; } = 0;
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE { get; set; }
        public bool BezMagazynu { get; set; } = false;
       
        [Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy { get; set; }
        [Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy { get; set; }
        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial { get; set; }
        [Persistent("id_urzadzenia")]
        public Instalacja Instalacja { get; set; }
        [DisplayName("Kontener")]
        public Kontener Kontener { get; set; }
        [Persistent("id_keo")]
        public int KEO { get; set; } = 0; 
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get; set; } = Dodatki.TypyDanych.DefinicjeDat.DateTimeMin;
        [Persistent("data_demontazu")]
        public DateTime DataDemontazu { get; set; } = Dodatki.TypyDanych.DefinicjeDat.DateTimeMin;
        [Persistent("numer"), Size(255)]
        public string Numer { get; set; }
        [Persistent("nazwa_sprzetu"), Size(255)]
        public string NazwaSprzetu { get; set; }
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get; set; }
        [Size(255)]
        public string GrupaTowaru { get; set; }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get; set; }
        [Persistent("numer_grupy"), Size(20)]
        public string NumerGrupy { get; set; }
        [Persistent("nazwa_grupy"), Size(SizeAttribute.Unlimited)]
        public string NazwaGrupy { get; set; }
        [Persistent("numer_rodzaju"), Size(20)]
        public string NumerRodzaju { get; set; }
        [Persistent("nazwa_rodzaju"), Size(SizeAttribute.Unlimited)]
        public string NazwaRodzaju { get; set; }
        public int ZrodloPochodzenia { get; set; }
        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            get
            {
                return Convert.ToString(this.ZrodloPochodzenia);
            }
        }
        [Persistent("masa_sprzetu")]
        public decimal MasaSprzetu { get; set; } = 0;
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk { get; set; } = 0;
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow { get; set; } = 0;
        [Size(1024)]
        public string Komentarz { get; set; }
        [Persistent("rodzaj_demontazu"), Size(255)]
        public string RodzajDemontazu { get; set; }
        [Persistent("rodzaj_przetwarzania")]
        public int RodzajPrzetwarzania { get; set; } = 0;
        [Persistent("metoda_przetwarzania")]
        public int MetodaPrzetwarzania { get; set; } = 0;
        [Persistent("typ_procesu_d"), Size(10)]
        public string ProcesD { get; set; }
        [Persistent("typ_procesu_r"), Size(10)]
        public string ProcesR { get; set; }
        /// <summary>
        /// Evaluated from the alias, so the recycling process wins whenever it is non-empty; for
        /// example ProcesR "R4" with ProcesD "D10" gives "R4", and an empty ProcesR gives "D10".
        /// </summary>
        [PersistentAlias("iif(IsNullOrEmpty(ProcesR), ProcesD, ProcesR)")]
        public string Proces { get { return Convert.ToString(EvaluateAlias()); } }
        /// <summary>
        /// These initial values only apply to objects built in code; loaded records take the stored
        /// column values.
        /// </summary>
        [Persistent("warunek"), Size(10)]
        public string Warunek { get; set; } = "20";
        [Size(20)]
        public string Jednostka { get; set; } = "kg";
        public xKontrahent Wprowadzajacy { get; set; }
        public decimal KosztMagazynowy { get; set; }
        public decimal CenaZrodlowa { get; set; } = 0;
        public decimal WartoscNetto { get; set; } = 0;
        public int Flaga { get; set; }
        [Size(255)]
        public string Wystawiajacy { get; set; }
        [DisplayName("Skutek magazynowy")]
        [PersistentAlias("!BezMagazynu")]
        public bool SkutekMagazynowy
        {
            get { return Convert.ToBoolean(EvaluateAlias()); }
        }
        [DisplayName("Archiwalny")]
        public bool Archiwalny { get; set; } = false;
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID { get; set; }
        [DisplayName("BDO_UUID_Czesci"), Size(40)]
        public string BDO_UUID_Czesci { get; set; }
        [DisplayName("BDO")]
        public bool BDO_Przeslij { get; set; }
        public bool Inwentaryzacja { get; set; } = false;
        /// <summary>
        /// Aggregated lines are saved and deleted together with their document.
        /// </summary>
        [Aggregated, Association("xPDS-xPDS_Odpad")]
        public XPCollection<xPDS_Odpad> Odpady
        {
            get
            {
                return GetCollection<xPDS_Odpad>(nameof(Odpady));
            }
        }
        [NonPersistent]
        public List<int> DoUsuniecia { get; set; } = new List<int>();
        [NonPersistent]
        public string Blad { get; set; }
        /// <summary>
        /// These description properties only turn the stored numeric codes into text, such as 3
        /// becoming "3".
        /// </summary>
        [Delayed()]
        [NonPersistent]
        public string MetodaPrzetwarzania_Opis { get { return Convert.ToString(this.MetodaPrzetwarzania); } }
        [Delayed()]
        [NonPersistent]
        public string RodzajMetody_Opis { get { return Convert.ToString(this.RodzajPrzetwarzania); } }
        public int Status { get; set; } = 0;
        public bool Zaksiegowano { get; set; } = false;
        [NonPersistent]
        public string Status_Opis
        {
            get
            {
                return Convert.ToString(this.Status);
            }
        }
        [DisplayName("Utworzył")]
        [Size(255)]
        public string Utworzyl { get; set; }
        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia { get; set; } = Dodatki.TypyDanych.DefinicjeDat.DateTimeMin;
        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji { get; set; } = Dodatki.TypyDanych.DefinicjeDat.DateTimeMin;
        [Size(255)]
        public string Zmodyfikowal { get; set; }

        protected override void OnSaving()
        {
            base.OnSaving();
            // Bit 1 of Flaga marks a save that is not a user edit; with it set, the modification
            // stamp below is skipped.
            bool edycja = (this.Flaga & 1) == 0;
            // The shared flag is cleared on every save, whether or not the stamp is written.
            xWspolneFunkcje.EdycjaJestChwilowo = false;
            // New documents are excluded because Zapisz writes the creation stamp for them
            // instead.
            if (edycja && !Nowy)
            {
                this.DataModyfikacji = DateTime.Now;
                this.Zmodyfikowal = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
            }
        }

        /// <summary>
        /// Recomputes the header totals from the current lines, so it must run after lines change
        /// and before printing or saving the value.
        /// </summary>
        public void Przelicz()
        {
            // By default the value is source price plus warehouse cost, for example 300 + 4 = 304.
            decimal wartosc = this.CenaZrodlowa + this.KosztMagazynowy;
            // An empty line collection yields 0 for both masses.
            this.MasaSprzetu = this.Odpady.Sum(p => p.MasaSprzetu);
            this.MasaOdpadow = this.Odpady.Sum(p => p.IloscTowaruKg);
            if (this.MagazynZrodlowy != null)
            {
                // For source codes other than 1, 2 or 3 with a source warehouse, the value becomes
                // waste mass times cost instead, for example 120 kg × 4 = 480.
                if (this.ZrodloPochodzenia != 1 && this.ZrodloPochodzenia != 2 && this.ZrodloPochodzenia != 3)
                {
                    wartosc = this.MasaOdpadow * this.KosztMagazynowy;
                }
            }
            this.WartoscNetto = wartosc;
        }

        /// <summary>
        /// Derives a per-unit, per-kilogram cost from the source warehouse's cost, piece count and
        /// mass for this equipment name, waste code and issue date, then recalculates the totals.
        /// </summary>
        public void PrzeliczKosztMagazynowy()
        {
            decimal koszt = 0;
            try
            {
                // These three queries share the same filters, so they describe the same set of
                // warehouse entries.
                decimal sumaKosztow = Global.WyliczSumeCenKosztow(this.Session, this.MagazynZrodlowy, this.NazwaSprzetu, this.KodOdpadu, this.DataWystawienia);
                decimal iloscSztuk = Global.WyliczLiczbeSztucZaPodDaneNazwyTowaru(this.Session, this.MagazynZrodlowy, this.NazwaSprzetu, this.KodOdpadu, this.DataWystawienia);
                decimal masa = Global.WyliczMase(this.Session, this.MagazynZrodlowy, this.NazwaSprzetu, this.KodOdpadu, this.DataWystawienia);                if (iloscSztuk != 0)
                {
                    // Example: costs 600 over 3 pieces give 200, and with mass 50 the next step
                    // gives 200 / 50 = 4.
                    koszt = sumaKosztow / iloscSztuk;
                }
                else
                {
                    koszt = sumaKosztow;
                }
                // When mass is 0 or less, the result falls back to the full cost sum, replacing
                // the per-piece figure; 600 stays 600.
                if (masa > 0)
                    koszt = Convert.ToDecimal(koszt / masa);
                else
                    koszt = sumaKosztow;
            }
            catch
            {
            }
            // If a query throws, the empty catch leaves koszt at 0, or at the partly computed
            // value, and it is stored without any signal.
            this.KosztMagazynowy = koszt;
            this.Przelicz();
        }

        /// <summary>Works every stored document's masses and value out again from its lines and stores them.</summary>
        public static void Popraw()
        {
            using (var sesja = new UnitOfWork())
            {
                // All documents are loaded and changed in one unit of work, and nothing is written
                // until the single commit at the end.
                foreach (xPDS dokument in new XPCollection<xPDS>(sesja))
                {
                    dokument.Przelicz();
                    dokument.Save();
                }
                sesja.CommitChanges();
            }
        }

        /// <summary>Stores the document with its lines (committed when its session is a unit of work); true when stored.</summary>
        public bool Zapisz()
        {
            // The creation stamp is set only while the object has never been stored, so saving
            // again keeps the original author and time.
            if (Session.IsNewObject(this))
            {
                DataUtworzenia = DateTime.Now;
                Utworzyl = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
            }
            // Each line is given the header's issue date so date-based queries on lines agree with
            // the document.
            foreach (xPDS_Odpad pozycja in Odpady) pozycja.DataWystawienia = DataWystawienia;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
            // The result is always true; errors from Save or the commit propagate as exceptions
            // instead.
            return true;
        }

        /// <summary>
        /// Shows or prints the document through the RW report form, with podglad choosing preview.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            AllemexOdpady.Forms.Raporty_RW raporty = new AllemexOdpady.Forms.Raporty_RW();
            raporty.WyswietlRW(this, podglad);
        }

        /// <summary>The issue (RW) of the dismantled equipment from the source warehouse, as a plain warehouse printout.</summary>
        public void DrukujRW(bool podglad)
        {
            // One row is printed, with the equipment mass and source price, and WartoscNetto as
            // value and total, so the figures are only as current as the last Przelicz.
            WydrukDokumentuMagazynowego.Drukuj(podglad, "RW sprzętu do demontażu " + Numer, DataWystawienia, Wprowadzajacy?.Nazwa, MagazynZrodlowy,
                new[] { (NazwaSprzetu, KodOdpadu, MasaSprzetu, Jednostka, CenaZrodlowa, WartoscNetto) }, MasaSprzetu, WartoscNetto, 0m, WartoscNetto);
        }

        /// <summary>The receipt (PW) of the waste of the dismantling into the target warehouse, as a plain warehouse printout.</summary>
        public void DrukujPW(bool podglad)
        {
            // Each line's value is kilograms times net price, for example 40 kg at 2.50 gives 100.
            var pozycje = Odpady.Select(p => (p.NazwaTowaru, p.KodOdpadu, p.IloscTowaruKg, p.Jednostka, p.CenaNetto, Wartosc: p.IloscTowaruKg * p.CenaNetto)).ToList();
            // The total is summed from the line values, so it can differ from the header's
            // WartoscNetto.
            decimal wartosc = pozycje.Sum(p => p.Wartosc);
            WydrukDokumentuMagazynowego.Drukuj(podglad, "PW odpadów z demontażu " + Numer, DataWystawienia, Wprowadzajacy?.Nazwa, MagazynDocelowy, pozycje, MasaOdpadow, wartosc, 0m, wartosc);
        }

        /// <summary>
        /// Sums waste mass over documents that match all four text fields exactly and whose issue
        /// date falls inside the range, with both ends included.
        /// </summary>
        public static decimal WyliczMasePrzetworzona(Session sesja, string NazwaSprzetu, string KodOdpadu, string NumerGrupy, string NumerRodzaju, DateTime DataOd, DateTime DataDo)
        {
            return new XPQuery<xPDS>(sesja)
                .Where(p => p.NazwaSprzetu == NazwaSprzetu
                    && p.KodOdpadu == KodOdpadu
                    && p.NumerGrupy == NumerGrupy
                    && p.NumerRodzaju == NumerRodzaju
                    && p.DataWystawienia >= DataOd
                    && p.DataWystawienia <= DataDo)
                .Sum(p => p.MasaOdpadow);
        }

        /// <summary>
        /// Callers get a result with IsError false and an empty Message, and the document is not
        /// changed.
        /// </summary>
        public Blad_ViewModel BDO_Wyslij()
        {
            Blad_ViewModel wynik = new Blad_ViewModel();
            wynik.IsError = false;
            wynik.Message = "";
            return wynik;
        }
    }
}
