/*
 * Defines the waste collection/processing plan header (a date range, a contractor, a comment, and
 * its line items). It also computes summed planned masses for the current month. Wylicz selects
 * every plan whose range covers the first day of the current month and that belongs to contractor
 * 0 or to a contractor with relation 4. It then runs two SUM queries over those plans' positions
 * and returns the totals in the Plan struct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class PlanZP : XPLiteObject
    {
        int fId;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        #region Logika

        /// <summary>
        /// Zwraca wyliczony plan ZP
        /// </summary>
        public static Plan Wylicz()
        {
            // All six figures start at 0 and stay 0 unless a query below returns a decimal.
            Plan Wynik = new Plan();

            Wynik.Zbieranie_Zaplanowane = 0;
            Wynik.Zbieranie_Wykonane = 0;
            Wynik.Zbieranie_Procent = 0;

            Wynik.Przetwarzanie_Zaplanowane = 0;
            Wynik.Przetwarzanie_Wykonane = 0;
            Wynik.Przetwarzanie_Procent = 0;

            // The two placeholders both receive the first day of the month, so a plan matches when
            // DataOd is on or before that day and DataDo is on or after it.
            string Filtr = " ([DataOd]<=? and [DataDo]>=?)";

            #region Interesuje nas plan ZP dla firmy oraz wszystkich kontrahentów gmin 
            //W chwili obecnej w Kontrahentach gminny pole Kontrahent_Powiazanie = 4
            Filtr += " and ([Kontrahent]=? or [Kontrahent.Kontrahent_Powiazanie]=4)";
            #endregion

            DateTime Teraz = DateTime.Now;
            // Example: at any moment in 15 March the reference date is 1 March 00:00. A plan
            // running from 1 January to 31 December matches, but a plan starting on 2 March does
            // not.
            DateTime Poczatek = new DateTime(Teraz.Year, Teraz.Month, 1);

            // Parameters fill the placeholders in order: two date bounds, then 0 for the
            // Kontrahent comparison.
            CriteriaOperator Kryterium = CriteriaOperator.Parse(Filtr,Poczatek,Poczatek,0);

            XPCollection<PlanZP> Plan_ZP = new XPCollection<PlanZP>(Allemex.AppHelper.OdpadyConnectionString, Kryterium);


            if (Plan_ZP == null) return Wynik;

            // With no matching plan, the zeroed result is returned and no SQL is run.
            if (Plan_ZP.Count == 0) return Wynik;

            List<int> Id = Plan_ZP.Select(x => x.Id).ToList();

            // Builds an IN list from the matched ids. For example, plans 3 and 7 give
            // "[Dokument.Id] in (3,7)".
            Filtr = "[Dokument.Id] in (" + string.Join(",", Id) + ")";

            // Sums collected mass over the selected plans' positions. It leaves out rows in group
            // "20" and the three listed waste kinds. Values are passed as parameters in that
            // order.
            Object Wynik2 = Allemex.AppHelper.ExecuteScalarOdpady("select sum(MasaZebrana) from PlanZP_Pozycja where " + Filtr + " and [NrGrupy]<>? and (not [NrRodzaju] in (?,?,?))", "20", "20 01 08", "20 01 25", "20 01 01");
            // SUM yields no decimal when no rows match (a null or DBNull comes back), so the type
            // check leaves the field at 0 in that case.
            if (Wynik2 != null && Wynik2 as Decimal? != null) Wynik.Zbieranie_Zaplanowane = ((Decimal)Wynik2);

            // The same filter and exclusions as above, applied to the processed mass.
            Wynik2 = Allemex.AppHelper.ExecuteScalarOdpady("select sum(MasaPrzetworzona) from PlanZP_Pozycja where " + Filtr + " and [NrGrupy]<>? and (not [NrRodzaju] in (?,?,?))", "20", "20 01 08", "20 01 25", "20 01 01");
            if (Wynik2 != null && Wynik2 as Decimal? != null) Wynik.Przetwarzanie_Zaplanowane = ((Decimal)Wynik2);

            return Wynik;
        }
        #endregion

        public PlanZP() { }
        public PlanZP(Session session)
            : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        DateTime fDataOd;
        public DateTime DataOd
        {
            get { return fDataOd; }
            set { SetPropertyValue<DateTime>(nameof(DataOd), ref fDataOd, value); }
        }

        DateTime fDataDo;
        public DateTime DataDo
        {
            get { return fDataDo; }
            set { SetPropertyValue<DateTime>(nameof(DataDo), ref fDataDo, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
        }

        string fKomentarz;
        [Size(1024)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>(nameof(Komentarz), ref fKomentarz, value); }
        }
        /// <summary>
        /// Aggregated: XPO deletes the positions together with the plan.
        /// </summary>
        [Aggregated, Association("PlanZP-PlanZP_Pozycja")]
        public XPCollection<PlanZP_Pozycja> Pozycje { get { return GetCollection<PlanZP_Pozycja>(nameof(Pozycje)); } }

        #region Struct
        /// <summary>
        /// A value type, so callers receive their own copy of the totals.
        /// </summary>
        public struct Plan
        {
            public decimal Zbieranie_Zaplanowane { get; set; }
            public decimal Zbieranie_Wykonane { get; set; }
            public decimal Zbieranie_Procent { get; set; }

            public decimal Przetwarzanie_Zaplanowane { get; set; }
            public decimal Przetwarzanie_Wykonane { get; set; }
            public decimal Przetwarzanie_Procent { get; set; }
        }
        #endregion
    }
}
