/*
 * Maps one intake line of a DPR document to the table pozycje_dpr_przyjecia through XPO, recording
 * the waste code and kind, quantity, masses in Mg, impurities, process, unit, household flag, KPO
 * number and reference, quarter, group and packaging kind. Each setter uses SetPropertyValue, so
 * XPO tracks the change and optimistic locking checks on save that no other session changed the
 * row meanwhile. Przelicz is the one computation: ProcentZanieczyszczen keeps whatever was last
 * set until Przelicz runs, so it must be called again after MasaMg or MasaZanieczyszczen change.
 * The line belongs to its DPR through the DPR-DPRPozycjaPrzyjecie association.
 */
using Allemex.Dodatki;
using Allemex.Odpady.Model;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("pozycje_dpr_przyjecia")]
    public class DPRPozycjaPrzyjecie : XPLiteObject
    {
        int fId;
        DPR fDokument;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fIlosc;
        decimal fMasaMg;
        decimal fMasaWnioskowana;
        decimal fMasaZanieczyszczen;
        decimal fProcentZanieczyszczen;
        string fProces;
        string fJednostka;
        bool fGospodarstwoDomowe;
        string fNumerKPO;
        string fKwartal;
        xKPO fKPO;
        DPR_Przyjecie_TypPozycji fRodzajOpakowan;

        public DPRPozycjaPrzyjecie() : base() { }
        public DPRPozycjaPrzyjecie(DevExpress.Xpo.Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }



        /// <summary>
        /// Key(true) lets the database generate the id; it is 0 until the first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// The parent's key is stored in dokument_id; setting this end of the association also
        /// updates the matching end.
        /// </summary>
        [Association("DPR-DPRPozycjaPrzyjecie"), Persistent("dokument_id")]
        public DPR Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<DPR>(nameof(Dokument), ref fDokument, value); }
        }

        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        /// <summary>
        /// No unit is attached to this value here; Jednostka is a separate field and nothing in
        /// this class converts between them.
        /// </summary>
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }

        /// <summary>
        /// DisplayName only sets the caption shown for the value; it does not convert or check the
        /// unit.
        /// </summary>
        [DisplayName("Masa [Mg]")]
        public decimal MasaMg
        {
            get { return fMasaMg; }
            set { SetPropertyValue<decimal>(nameof(MasaMg), ref fMasaMg, value); }
        }

        [DisplayName("Masa wnioskowana [Mg]")]
        public decimal MasaWnioskowana
        {
            get { return fMasaWnioskowana; }
            set { SetPropertyValue<decimal>(nameof(MasaWnioskowana), ref fMasaWnioskowana, value); }
        }

        [DisplayName("Masa zanieczyszczeń [Mg]")]
        public decimal MasaZanieczyszczen
        {
            get { return fMasaZanieczyszczen; }
            set { SetPropertyValue<decimal>(nameof(MasaZanieczyszczen), ref fMasaZanieczyszczen, value); }
        }

        /// <summary>
        /// Stored as entered; Przelicz derives it from MasaZanieczyszczen and MasaMg.
        /// </summary>
        [DisplayName("Procent zanieczyszczeń [%]")]
        public decimal ProcentZanieczyszczen
        {
            get { return fProcentZanieczyszczen; }
            set { SetPropertyValue<decimal>(nameof(ProcentZanieczyszczen), ref fProcentZanieczyszczen, value); }
        }

        [Size(10)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>(nameof(Proces), ref fProces, value); }
        }

        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }

        /// <summary>
        /// A plain bool column, false for a new line until set.
        /// </summary>
        public bool GospodarstwoDomowe
        {
            get { return fGospodarstwoDomowe; }
            set { SetPropertyValue<bool>(nameof(GospodarstwoDomowe), ref fGospodarstwoDomowe, value); }
        }

        [Size(255)]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>(nameof(NumerKPO), ref fNumerKPO, value); }
        }

        [Size(20), DisplayName("Kwartal")]
        public string Kwartal
        {
            get { return fKwartal; }
            set { SetPropertyValue<string>(nameof(Kwartal), ref fKwartal, value); }
        }

        /// <summary>
        /// Kept apart from NumerKPO; nothing in this class keeps the text number and this reference
        /// in step.
        /// </summary>
        public xKPO KPO
        {
            get { return fKPO; }
            set { SetPropertyValue<xKPO>(nameof(KPO), ref fKPO, value); }
        }

        string fGrupa;
        /// <summary>The material group the report sums the line under ("1" glass, "2" metals, "3" plastics, "4" paper, "5" aluminium, "6" steel).</summary>
        [Size(10)]
        public string Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue<string>(nameof(Grupa), ref fGrupa, value); }
        }

        public DPR_Przyjecie_TypPozycji RodzajOpakowan
        {
            get { return fRodzajOpakowan; }
            set { SetPropertyValue<DPR_Przyjecie_TypPozycji>(nameof(RodzajOpakowan), ref fRodzajOpakowan, value); }
        }

        /// <summary>
        /// The line's impurity share in percent of its mass, rounded to 2 places (0 without mass), as
        /// the document's Przelicz computes its own.
        /// </summary>
        public void Przelicz()
        {
            // Checking MasaMg first avoids the DivideByZeroException decimal division would throw,
            // e.g. MasaZanieczyszczen 0.35 and MasaMg 2.8 give 0.125 × 100 = 12.50; Math.Round on
            // decimal rounds midpoints to even, so a raw 12.345 becomes 12.34.
            ProcentZanieczyszczen = MasaMg != 0 ? System.Math.Round(MasaZanieczyszczen / MasaMg * 100, 2) : 0;
        }
    }
}
