/*
 * Stores a waste and equipment handover protocol as an XPO object with its waste lines, equipment
 * lines and protocols, and derives totals, a numbering, and transfer cards from those lines.
 * GenerujPodsumowanie adds line masses into kg and Mg totals and a summary list that is grouped by
 * code, unit and warehouse. Przelicz and Zapisz both recompute each line's transport cost first;
 * Przelicz then rebuilds the summary, and Zapisz saves the lines before the document. GenerujKPO
 * gives the lines either one shared transfer card or cards matched by waste code. Podsumowanie,
 * KartyPrzekazania and the removed-Id lists are working state that is not stored with the
 * document.
 */
namespace Allemex.Dokumenty.ZSEiE
{
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using Allemex.Kontrahenci;
    using Allemex.Odpady;
    using Allemex.Odpady.ZSEiE;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    [OptimisticLocking(true)]
    public partial class PPS_2 : XPLiteObject
    {
        private int fId;
        private PPS_2_Zalacznik fZalacznik;
        private int fStatus;
        private string fStatus_Opis;
        private DateTime fDataWystawienia;
        private PPS_2_SeriaNumeracji fSeria;
        private string fNumer;
        private string fNumerObcy;
        private int fNumerDokumentu;
        private string fNumerZlecenia;
        private string fUwagi;
        private string fNumerKwituWagowego;
        private DefinicjaOddzialu fOddzial;
        private string fKomentarz;
        private xKontrahent fKontrahent;
        private xKontrahent fKontrahent_Adres;
        private xKontrahent fTransportujacy;
        private xKontrahent fFakturujacy;
        private xKontrahent fKontrahentZbiorka;
        private string fWystawiajacy;
        private int fFlaga;
        private bool fZbiorczaKPO;
        private decimal fIloscKM;
        private decimal fKosztTransportu;
        private xKontrahent fSpedytor;
        private string fMiejsceOdbioru;
        /// <summary>
        /// The six mass totals and WartoscNetto are overwritten by every GenerujPodsumowanie run,
        /// so between runs they hold whatever was last computed or loaded.
        /// </summary>
        private decimal fWartoscNetto;
        private decimal fMasaOdpadowKg;
        private decimal fMasaOdpadowMg;
        private decimal fMasaSprzetuKg;
        private decimal fMasaSprzetuMg;
        private decimal fMasaRazemKg;
        private decimal fMasaRazemMg;

        /// <summary>
        /// The parameterless form uses XPO's default session; the other constructors bind the
        /// object to a given session.
        /// </summary>
        public PPS_2()
            : base()
        {
        }

        public PPS_2(Session session)
            : base(session)
        {
        }

        protected PPS_2(Session session, XPClassInfo classInfo)
            : base(session, classInfo)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction for objects created in code, not for ones loaded from
            // the database, so only new documents are given today's date.
            DataWystawienia = DateTime.Today;
        }

        /// <summary>
        /// The key is generated by the database, so a document that has not been saved yet has Id
        /// 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => this.fId;
            set => base.SetPropertyValue<int>("Id", ref this.fId, value);
        }

        public PPS_2_Zalacznik Zalacznik
        {
            get => this.fZalacznik;
            set => base.SetPropertyValue<PPS_2_Zalacznik>("Zalacznik", ref this.fZalacznik, value);
        }

        public int Status
        {
            get => this.fStatus;
            set => base.SetPropertyValue<int>("Status", ref this.fStatus, value);
        }

        [Size(255)]
        public string Status_Opis
        {
            get => this.fStatus_Opis;
            set => base.SetPropertyValue<string>("Status_Opis", ref this.fStatus_Opis, value);
        }

        public DateTime DataWystawienia
        {
            get => this.fDataWystawienia;
            set => base.SetPropertyValue<DateTime>("DataWystawienia", ref this.fDataWystawienia, value);
        }

        public PPS_2_SeriaNumeracji Seria
        {
            get => this.fSeria;
            set => base.SetPropertyValue<PPS_2_SeriaNumeracji>("Seria", ref this.fSeria, value);
        }

        [Size(255)]
        public string Numer
        {
            get => this.fNumer;
            set => base.SetPropertyValue<string>("Numer", ref this.fNumer, value);
        }

        [Size(255)]
        public string NumerObcy
        {
            get => this.fNumerObcy;
            set => base.SetPropertyValue<string>("NumerObcy", ref this.fNumerObcy, value);
        }

        public int NumerDokumentu
        {
            get => this.fNumerDokumentu;
            set => base.SetPropertyValue<int>("NumerDokumentu", ref this.fNumerDokumentu, value);
        }

        [Size(255)]
        public string NumerZlecenia
        {
            get => this.fNumerZlecenia;
            set => base.SetPropertyValue<string>("NumerZlecenia", ref this.fNumerZlecenia, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string Uwagi
        {
            get => this.fUwagi;
            set => base.SetPropertyValue<string>("Uwagi", ref this.fUwagi, value);
        }

        [Size(255)]
        public string NumerKwituWagowego
        {
            get => this.fNumerKwituWagowego;
            set => base.SetPropertyValue<string>("NumerKwituWagowego", ref this.fNumerKwituWagowego, value);
        }

        public DefinicjaOddzialu Oddzial
        {
            get => this.fOddzial;
            set => base.SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref this.fOddzial, value);
        }

        [Size(255)]
        public string Komentarz
        {
            get => this.fKomentarz;
            set => base.SetPropertyValue<string>("Komentarz", ref this.fKomentarz, value);
        }

        public xKontrahent Kontrahent
        {
            get => this.fKontrahent;
            set => base.SetPropertyValue<xKontrahent>("Kontrahent", ref this.fKontrahent, value);
        }

        public xKontrahent Kontrahent_Adres
        {
            get => this.fKontrahent_Adres;
            set => base.SetPropertyValue<xKontrahent>("Kontrahent_Adres", ref this.fKontrahent_Adres, value);
        }

        public xKontrahent Transportujacy
        {
            get => this.fTransportujacy;
            set => base.SetPropertyValue<xKontrahent>("Transportujacy", ref this.fTransportujacy, value);
        }

        public xKontrahent Fakturujacy
        {
            get => this.fFakturujacy;
            set => base.SetPropertyValue<xKontrahent>("Fakturujacy", ref this.fFakturujacy, value);
        }

        public xKontrahent KontrahentZbiorka
        {
            get => this.fKontrahentZbiorka;
            set => base.SetPropertyValue<xKontrahent>("KontrahentZbiorka", ref this.fKontrahentZbiorka, value);
        }

        [Size(255)]
        public string Wystawiajacy
        {
            get => this.fWystawiajacy;
            set => base.SetPropertyValue<string>("Wystawiajacy", ref this.fWystawiajacy, value);
        }

        public int Flaga
        {
            get => this.fFlaga;
            set => base.SetPropertyValue<int>("Flaga", ref this.fFlaga, value);
        }

        public bool ZbiorczaKPO
        {
            get => this.fZbiorczaKPO;
            set => base.SetPropertyValue<bool>("ZbiorczaKPO", ref this.fZbiorczaKPO, value);
        }

        /// <summary>
        /// Display text for the ZbiorczaKPO flag: true gives the collective wording and false the
        /// individual one.
        /// </summary>
        [NonPersistent]
        public string ZbiorczaKPO_Opis =>
            ZbiorczaKPO ? "Zbiorcze" : "Indywidualne";

        [NonPersistent]
        public bool Nowy { get; set; }

        /// <summary>
        /// Aggregated makes the lines part of the document, so deleting the document deletes them
        /// too.
        /// </summary>
        [Association("PPS_2-PPS_2_Sprzet"), Aggregated]
        public XPCollection<PPS_2_Sprzet> Sprzet =>
            base.GetCollection<PPS_2_Sprzet>("Sprzet");

        [Association("PPS_2-PPS_2_Odpad"), Aggregated]
        public XPCollection<PPS_2_Odpad> Odpady =>
            base.GetCollection<PPS_2_Odpad>("Odpady");

        [Association("PPS_2-PPS_2_Protokol"), Aggregated]
        public XPCollection<PPS_2_Protokol> Protokoly =>
            base.GetCollection<PPS_2_Protokol>("Protokoly");

        /// <summary>
        /// Ids of stored equipment lines removed through UsunPozycje_Sprzet; lines never saved (Id
        /// 0) are not listed. The list is not persisted, so it starts empty each time the object is
        /// loaded.
        /// </summary>
        [NonPersistent]
        public List<int> Sprzet_Usuniete { get; set; } = new List<int>();

        [NonPersistent]
        public List<int> Odpady_Usuniete { get; set; } = new List<int>();

        /// <summary>
        /// Rebuilt from scratch by GenerujPodsumowanie and not stored, so it is empty until that
        /// method runs.
        /// </summary>
        [NonPersistent]
        public List<PPS_2_PozycjaPodsumowania> Podsumowanie { get; set; } = new List<PPS_2_PozycjaPodsumowania>();

        /// <summary>
        /// Filled by GenerujKPO with the cards it assigned to the lines; it is not persisted.
        /// </summary>
        [NonPersistent]
        public List<xKPO> KartyPrzekazania { get; set; } = new List<xKPO>();

        public decimal IloscKM
        {
            get => this.fIloscKM;
            set => base.SetPropertyValue<decimal>("IloscKM", ref this.fIloscKM, value);
        }

        public decimal KosztTransportu
        {
            get => this.fKosztTransportu;
            set => base.SetPropertyValue<decimal>("KosztTransportu", ref this.fKosztTransportu, value);
        }

        public xKontrahent Spedytor
        {
            get => this.fSpedytor;
            set => base.SetPropertyValue<xKontrahent>("Spedytor", ref this.fSpedytor, value);
        }

        /// <summary>
        /// 0x200 allows up to 512 characters.
        /// </summary>
        [Size(0x200)]
        public string MiejsceOdbioru
        {
            get => this.fMiejsceOdbioru;
            set => base.SetPropertyValue<string>("MiejsceOdbioru", ref this.fMiejsceOdbioru, value);
        }

        public decimal WartoscNetto
        {
            get => this.fWartoscNetto;
            set => base.SetPropertyValue<decimal>("WartoscNetto", ref this.fWartoscNetto, value);
        }

        [DisplayName("Masa odpadów [kg]")]
        public decimal MasaOdpadowKg
        {
            get => this.fMasaOdpadowKg;
            set => base.SetPropertyValue<decimal>("MasaOdpadowKg", ref this.fMasaOdpadowKg, value);
        }

        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadowMg
        {
            get => this.fMasaOdpadowMg;
            set => base.SetPropertyValue<decimal>("MasaOdpadowMg", ref this.fMasaOdpadowMg, value);
        }

        [DisplayName("Masa sprzętu [kg]")]
        public decimal MasaSprzetuKg
        {
            get => this.fMasaSprzetuKg;
            set => base.SetPropertyValue<decimal>("MasaSprzetuKg", ref this.fMasaSprzetuKg, value);
        }

        [DisplayName("Masa sprzętu [Mg]")]
        public decimal MasaSprzetuMg
        {
            get => this.fMasaSprzetuMg;
            set => base.SetPropertyValue<decimal>("MasaSprzetuMg", ref this.fMasaSprzetuMg, value);
        }

        [DisplayName("Masa razem [kg]")]
        public decimal MasaRazemKg
        {
            get => this.fMasaRazemKg;
            set => base.SetPropertyValue<decimal>("MasaRazemKg", ref this.fMasaRazemKg, value);
        }

        [DisplayName("Masa razem [Mg]")]
        public decimal MasaRazemMg
        {
            get => this.fMasaRazemMg;
            set => base.SetPropertyValue<decimal>("MasaRazemMg", ref this.fMasaRazemMg, value);
        }

        /// <summary>
        /// Compares all three keys with ==, so a line without a warehouse (null name) only matches
        /// a row whose Magazyn is also null. Returns the first match, or null if there is none.
        /// </summary>
        private PPS_2_PozycjaPodsumowania Znajdz(string KodOdpadu, string Jednostka, string Magazyn) =>
            this.Podsumowanie.FirstOrDefault<PPS_2_PozycjaPodsumowania>(pozycja => pozycja.KodOdpadu == KodOdpadu && pozycja.Jednostka == Jednostka && pozycja.Magazyn == Magazyn);

        /// <summary>
        /// Rebuilds Podsumowanie and the mass and value totals from the current lines. numArray
        /// slots 0–3 hold waste kg, equipment kg, waste Mg and equipment Mg, and flagArray is
        /// passed by ref to every line's PoprawnoscWartosci. Example: waste lines of 1200 kg and
        /// 300 kg and one 500 kg equipment line give MasaOdpadowKg 1500, MasaSprzetuKg 500,
        /// MasaRazemKg 2000 and MasaRazemMg 2.
        /// </summary>
        public void GenerujPodsumowanie()
        {
            decimal[] numArray = new decimal[6];
            bool[] flagArray = new bool[6];
            // Clearing first keeps repeated calls from adding rows on top of the previous run.
            this.Podsumowanie.Clear();
            // With the P2_BezAgregacji flag set, every line becomes its own summary row. Otherwise
            // lines are merged by code, unit and warehouse.
            if (FlagiXAF.IsSet("P2_BezAgregacji"))
            {
                foreach (PPS_2_Odpad pps_2_odpad in this.Odpady)
                {
                    pps_2_odpad.PoprawnoscWartosci(ref flagArray);
                    numArray[0] = numArray[0] + pps_2_odpad.Masa;
                    numArray[2] = numArray[2] + (pps_2_odpad.Masa / 1000M);
                    this.Podsumowanie.Add(new PPS_2_PozycjaPodsumowania(pps_2_odpad));
                }
                foreach (PPS_2_Sprzet pps_2_sprzet in this.Sprzet)
                {
                    pps_2_sprzet.PoprawnoscWartosci(ref flagArray);
                    numArray[1] = numArray[1] + pps_2_sprzet.Masa;
                    numArray[3] = numArray[3] + (pps_2_sprzet.Masa / 1000M);
                    this.Podsumowanie.Add(new PPS_2_PozycjaPodsumowania(pps_2_sprzet));
                }
            }
            else
            {
                foreach (PPS_2_Odpad pps_2_odpad in this.Odpady)
                {
                    pps_2_odpad.PoprawnoscWartosci(ref flagArray);
                    // The key uses the waste code from the linked xKPO_Odpady when there is one,
                    // and the line's own code otherwise. Two lines whose keys agree on code, unit
                    // and warehouse name fall into one row; the same code in another warehouse
                    // opens a second row.
                    PPS_2_PozycjaPodsumowania pozycja = this.Znajdz(pps_2_odpad.xKPO_Odpady?.KodOdpadu ?? pps_2_odpad.KodOdpadu, pps_2_odpad.Jednostka, pps_2_odpad.Magazyn?.NazwaMagazynu);
                    if (pozycja != null)
                    {
                        pozycja.Masa += pps_2_odpad.Masa;
                        // The Mg figure moves in step with kg, so a 250 kg line adds 0.25 Mg.
                        pozycja.MasaMg += pps_2_odpad.Masa / 1000M;
                    }
                    else
                    {
                        // The first line with a given key opens the row, and later lines with that
                        // key add into it.
                        this.Podsumowanie.Add(new PPS_2_PozycjaPodsumowania(pps_2_odpad));
                    }
                    // The document totals include every line, whether it opened a row or was
                    // merged into one.
                    numArray[0] = numArray[0] + pps_2_odpad.Masa;
                    numArray[2] = numArray[2] + (pps_2_odpad.Masa / 1000M);
                }
                foreach (PPS_2_Sprzet pps_2_sprzet in this.Sprzet)
                {
                    pps_2_sprzet.PoprawnoscWartosci(ref flagArray);
                    PPS_2_PozycjaPodsumowania pozycja = this.Znajdz(pps_2_sprzet.xKPO_Sprzet?.KodOdpadu ?? pps_2_sprzet.KodOdpadu, pps_2_sprzet.Jednostka, pps_2_sprzet.Magazyn?.NazwaMagazynu);
                    if (pozycja != null)
                    {
                        pozycja.Masa += pps_2_sprzet.Masa;
                        pozycja.MasaMg += pps_2_sprzet.Masa / 1000M;
                    }
                    else
                    {
                        this.Podsumowanie.Add(new PPS_2_PozycjaPodsumowania(pps_2_sprzet));
                    }
                    numArray[1] = numArray[1] + pps_2_sprzet.Masa;
                    numArray[3] = numArray[3] + (pps_2_sprzet.Masa / 1000M);
                }
            }
            // Sorts heaviest first by kg. List.Sort is not stable, so rows with equal mass may
            // come out in any order.
            this.Podsumowanie.Sort((a, b) => b.Masa.CompareTo(a.Masa));
            // The net value is summed straight from the lines and is the same in both aggregation
            // modes.
            decimal wartoscOdpadow = this.Odpady.Sum<PPS_2_Odpad>(p => p.WartoscNetto);
            decimal wartoscSprzetu = this.Sprzet.Sum<PPS_2_Sprzet>(p => p.WartoscNetto);
            this.WartoscNetto = wartoscOdpadow + wartoscSprzetu;
            this.MasaOdpadowKg = numArray[0];
            this.MasaSprzetuKg = numArray[1];
            this.MasaOdpadowMg = numArray[2];
            this.MasaSprzetuMg = numArray[3];
            this.MasaRazemKg = numArray[0] + numArray[1];
            this.MasaRazemMg = numArray[2] + numArray[3];
        }

        /// <summary>
        /// Removes a waste line and reports whether the card it was on still lists that line's
        /// waste code. It returns false when the line had no card.
        /// </summary>
        public bool UsunPozycje_Odpad(PPS_2_Odpad Pozycja)
        {
            // The card is read before the line is removed and UsunPozycje is called, so the check
            // below still refers to the card the line was on.
            xKPO KPO = Pozycja.KartaPrzekazania;
            // Only lines that are already stored are recorded; a line with Id 0 is simply dropped
            // from the collection.
            if (Pozycja.Id > 0)
                this.Odpady_Usuniete.Add(Pozycja.Id);
            this.Odpady.Remove(Pozycja);
            Pozycja.UsunPozycje();
            return KPO != null && KPO.Odpady.Any<xKPO_Odpady>(p => p.KodOdpadu == Pozycja.xKPO_Odpady.KodOdpadu);
        }

        /// <summary>
        /// Same steps as UsunPozycje_Odpad, for equipment lines and Sprzet_Usuniete, checking the
        /// card's Sprzet entries.
        /// </summary>
        public bool UsunPozycje_Sprzet(PPS_2_Sprzet Pozycja)
        {
            xKPO KPO = Pozycja.KartaPrzekazania;
            if (Pozycja.Id > 0)
                this.Sprzet_Usuniete.Add(Pozycja.Id);
            this.Sprzet.Remove(Pozycja);
            Pozycja.UsunPozycje();
            return KPO != null && KPO.Sprzet.Any<xKPO_Sprzet>(p => p.KodOdpadu == Pozycja.xKPO_Sprzet.KodOdpadu);
        }

        /// <summary>
        /// Recomputes every line's transport cost before building the summary, so the summary reads
        /// lines that have already been recalculated.
        /// </summary>
        public void Przelicz()
        {
            foreach (PPS_2_Odpad p in this.Odpady)
                p.GenerujKosztTransportu();
            foreach (PPS_2_Sprzet s in this.Sprzet)
                s.GenerujKosztTransportu();
            this.GenerujPodsumowanie();
        }

        public bool Zapisz()
        {
            // TrimEnd with an empty array strips trailing whitespace. A null value is left as
            // null.
            if (this.MiejsceOdbioru != null)
                this.MiejsceOdbioru = this.MiejsceOdbioru.TrimEnd(new char[0]);
            // Each line gets its transport cost recomputed and is saved before the document itself
            // is saved.
            foreach (PPS_2_Odpad p in this.Odpady)
            {
                p.GenerujKosztTransportu();
                p.Save();
            }
            foreach (PPS_2_Sprzet s in this.Sprzet)
            {
                s.GenerujKosztTransportu();
                s.Save();
            }
            this.Save();
            // Returns true whenever it runs to the end; an exception from any Save propagates to
            // the caller instead.
            return true;
        }

        /// <summary>
        /// Takes the issuer from xDokument but writes the number into this document.
        /// </summary>
        public void GenerujNumer(PPS_2 xDokument)
        {
            // Looks for a series whose numerator is one of the two PPS_2 names, whose issuer type
            // is 0 or unset, and whose issuer is this one or unset. FindObject returns a single
            // match.
            SeriaNumeracji seria = base.Session.FindObject<SeriaNumeracji>(GroupOperator.And(
                GroupOperator.Or(new BinaryOperator("Numerator", "ZSEiE.xAF.PPS_2", BinaryOperatorType.Equal), new BinaryOperator("Numerator", "ZSEiE.xAF.PPS_2[Default]", BinaryOperatorType.Equal)),
                GroupOperator.Or(new BinaryOperator("WystawiajacyRodzajBaza", 0, BinaryOperatorType.Equal), new NullOperator("WystawiajacyRodzajBaza")),
                GroupOperator.Or(new BinaryOperator("WystawiajacyBaza.Id", xDokument.Wystawiajacy, BinaryOperatorType.Equal), new NullOperator("WystawiajacyBaza"))));
            // When no series matches, the user is told to enter the number by hand, and Numer and
            // NumerDokumentu keep their current values.
            if (seria == null)
            {
                MessageBox.Show("Brak definicji serii numeracji dla tego dokumentu. PPS/ZSEiE..", "Podaj numer dokumentu ręcznie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The next number is the highest NumerDokumentu among stored documents of the same
            // issuer plus one. For example, existing numbers 1, 2 and 5 give 6, and no documents
            // give 1.
            this.NumerDokumentu = (base.Session.Query<PPS_2>().Where<PPS_2>(x => x.Wystawiajacy == xDokument.Wystawiajacy).Max<PPS_2, int?>(x => (int?)x.NumerDokumentu) ?? 0) + 1;
            // The series turns the sequence number into the displayed document number.
            this.Numer = seria.Wyswietl(this.NumerDokumentu);
        }

        /// <summary>
        /// Returns the first card for which CzyZawieraKodOdpadu accepts the code, or null if none
        /// does.
        /// </summary>
        private xKPO Znajdz_KPO(List<xKPO> dokumenty, string KodOdpadu) =>
            dokumenty.FirstOrDefault<xKPO>(p => p.CzyZawieraKodOdpadu(KodOdpadu));

        public void GenerujKPO()
        {
            // Starts from the cards the lines already point to, each taken once and with nulls
            // dropped.
            List<xKPO> dokumenty = this.Odpady.Select<PPS_2_Odpad, xKPO>(o => o.KartaPrzekazania)
                .Concat(this.Sprzet.Select<PPS_2_Sprzet, xKPO>(s => s.KartaPrzekazania))
                .Where<xKPO>(x => x != null)
                .Distinct<xKPO>()
                .ToList<xKPO>();
            if (this.ZbiorczaKPO)
            {
                // Only the first existing card is reused. Any other cards in the list are left out
                // of KartyPrzekazania.
                xKPO kpo1 = dokumenty.FirstOrDefault<xKPO>();
                if (kpo1 == null)
                {
                    // A new collective card is filled from the document's header, with
                    // KontrahentZbiorka used as both the contractor and the address.
                    kpo1 = new xKPO(base.Session, this, true);
                    kpo1.Kontrahent = this.KontrahentZbiorka;
                    kpo1.Kontrahent_Adres = this.KontrahentZbiorka;
                    kpo1.Fakturujacy = this.Fakturujacy;
                    kpo1.Transportujacy = this.Transportujacy;
                    kpo1.Oddzial = this.Oddzial;
                    kpo1.PrzeznaczenieMagazyn = TypPrzeznaczeniaMagazynuOdpady.Zbiorka;
                    kpo1.Wystawiajacy = this.Wystawiajacy;
                }
                // Every waste and equipment line is pointed at the single card.
                this.Odpady.ToList<PPS_2_Odpad>().ForEach(o => o.KartaPrzekazania = kpo1);
                this.Sprzet.ToList<PPS_2_Sprzet>().ForEach(s => s.KartaPrzekazania = kpo1);
                this.KartyPrzekazania = new List<xKPO> { kpo1 };
            }
            else
            {
                // Individual mode looks up a card for each line by the waste code of its
                // xKPO_Odpady.
                this.Odpady.ToList<PPS_2_Odpad>().ForEach(delegate (PPS_2_Odpad odpad) {
                    xKPO _KPO = this.Znajdz_KPO(dokumenty, odpad.xKPO_Odpady.KodOdpadu);
                    if (_KPO == null)
                    {
                        _KPO = new xKPO(base.Session, this, odpad, true);
                        // Adding the new card to the list lets later lines with a matching code
                        // find it instead of creating another one.
                        dokumenty.Add(_KPO);
                    }
                    odpad.KartaPrzekazania = _KPO;
                });
                this.Sprzet.ToList<PPS_2_Sprzet>().ForEach(delegate (PPS_2_Sprzet sprzet) {
                    xKPO _KPO = this.Znajdz_KPO(dokumenty, sprzet.xKPO_Sprzet.KodOdpadu);
                    if (_KPO == null)
                    {
                        _KPO = new xKPO(base.Session, this, sprzet, true);
                        dokumenty.Add(_KPO);
                    }
                    sprzet.KartaPrzekazania = _KPO;
                });
                // Holds the cards that existed on the lines plus any created above.
                this.KartyPrzekazania = dokumenty;
            }
        }

        private bool fArchiwum;

        /// <summary>The protocol's card is archived (marked from the protocols' list).</summary>
        public bool Archiwum
        {
            get => this.fArchiwum;
            set => base.SetPropertyValue<bool>("Archiwum", ref this.fArchiwum, value);
        }

        /// <summary>Makes the contractor of the given Id the one taking over the equipment (none for an unknown Id).</summary>
        public void DodajPodmiotPrzejmujacy(int IdKontrahenta)
        {
            this.Kontrahent = base.Session.GetObjectByKey<xKontrahent>(IdKontrahenta);
        }

        /// <summary>
        /// Gives each equipment line without a waste record card the card of its waste code for the
        /// protocol's year, with the given source, and saves the lines that got one.
        /// </summary>
        public void DodajPozycjeKEO(Z_PPS_2 Zrodlo)
        {
            // The year is passed as text because the card lookup compares it with RokKalendarzowy.
            string rok = this.DataWystawienia.Year.ToString();
            // ToList takes a snapshot, so setting KEO inside the loop does not change which lines
            // are visited.
            foreach (PPS_2_Sprzet sprzet in this.Sprzet.Where(p => p.KEO == null).ToList())
            {
                xKEO karta = base.Session.FindObject<xKEO>(CriteriaOperator.And(new BinaryOperator("KodOdpadu", sprzet.KodOdpadu), new BinaryOperator("RokKalendarzowy", rok)));
                // A line with no card for its code and year is left unchanged and is not saved.
                if (karta == null) continue;
                sprzet.KEO = karta;
                // The source is stored as its integer value; NieOkreslono gives 0.
                sprzet.ZrodloPochodzenia = (int)Zrodlo;
                sprzet.Save();
            }
        }

        /// <summary>The transfer cards the protocol's lines are on, each once.</summary>
        public IEnumerable<xKPO> KartyPozycji() =>
            this.Odpady.Select(o => o.KartaPrzekazania).Concat(this.Sprzet.Select(s => s.KartaPrzekazania)).Where(k => k != null).Distinct();

        /// <summary>Withdraws from the BDO register the transfer cards of the protocol's lines.</summary>
        public void Wycofaj()
        {
            // Because KartyPozycji removes duplicates, a card shared by several lines, as in
            // collective mode, is withdrawn only once.
            foreach (xKPO karta in KartyPozycji())
                karta.BDO_Wycofaj();
        }

        /// <summary>Marks the protocol's card as archived and saves it.</summary>
        public void GenerujArchiwumKarty()
        {
            // Only the document is saved here; its lines are not.
            this.Archiwum = true;
            this.Save();
        }

        /// <summary>Takes the archive mark off the protocol and saves it.</summary>
        public void UsuńArchiwum()
        {
            // Only the document is saved here; its lines are not.
            this.Archiwum = false;
            this.Save();
        }
    }

    /// <summary>The source of the waste of the equipment lines given a waste record card.</summary>
    public enum Z_PPS_2
    {
        /// <summary>
        /// The only member, with value 0.
        /// </summary>
        NieOkreslono = 0
    }
}
