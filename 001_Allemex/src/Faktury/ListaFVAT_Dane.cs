using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// The filterings of the VAT invoice list and the loading of its invoices by them. The last
    /// filtering loaded is kept, so the list opens again with the same one checked.
    /// </summary>
    public static class dziedziny
    {
        public static class Filtracje
        {
            /// <summary>Which invoices the list loads.</summary>
            public enum Rachunki
            {
                /// <summary>Every invoice.</summary>
                Dowolne = 0,
                /// <summary>Invoices issued in the current year.</summary>
                BiezacyRok = 1,
                /// <summary>Invoices issued in the current month.</summary>
                BiezacyMiesiac = 2,
                /// <summary>Invoices not settled in full.</summary>
                NiezaplaconeDoTerminu = 3,
                /// <summary>Invoices issued in the period OkresOd..OkresDo (every invoice while none is chosen).</summary>
                OkresCzasu = 4,
                /// <summary>Invoices not settled in full whose payment date has not passed.</summary>
                NierozliczoneNieprzeterminowane = 5,
                /// <summary>Invoices with a settled amount but no settlement (payment document) of their own.</summary>
                RozliczoneBezDokumentu = 6
            }
        }

        /// <summary>The filtering of the last load; the current year until a list loads.</summary>
        public static int AktualnaFiltracja { get; private set; } = (int)Filtracje.Rachunki.BiezacyRok;

        /// <summary>The period of the OkresCzasu filtering (the last one chosen).</summary>
        public static DateTime OkresOd { get; set; }
        public static DateTime OkresDo { get; set; }

        /// <summary>
        /// Loads into the collection the invoices the filtering names, by issue date or by the
        /// part of the gross total still unsettled, and remembers the filtering. ProForma true keeps
        /// only the pro forma invoices (their document title names it), false leaves them out.
        /// </summary>
        public static void PobierzDaneFaktury(XPCollection<FakturaVAT> Dane, int Filtracja, bool? ProForma = null)
        {
            DateTime dzis = DateTime.Today;
            CriteriaOperator kryteria = null;

            switch ((Filtracje.Rachunki)Filtracja)
            {
                case Filtracje.Rachunki.BiezacyRok:
                    kryteria = CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", new DateTime(dzis.Year, 1, 1), new DateTime(dzis.Year + 1, 1, 1));
                    break;
                case Filtracje.Rachunki.BiezacyMiesiac:
                    DateTime poczatek = new DateTime(dzis.Year, dzis.Month, 1);
                    kryteria = CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", poczatek, poczatek.AddMonths(1));
                    break;
                case Filtracje.Rachunki.NiezaplaconeDoTerminu:
                    kryteria = CriteriaOperator.Parse("KwotaRozliczona < RazemBrutto");
                    break;
                case Filtracje.Rachunki.OkresCzasu:
                    if (OkresOd != default(DateTime))
                        kryteria = CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia <= ?", OkresOd, OkresDo);
                    break;
                case Filtracje.Rachunki.NierozliczoneNieprzeterminowane:
                    kryteria = CriteriaOperator.Parse("KwotaRozliczona < RazemBrutto And TerminPlatnosci >= ?", dzis);
                    break;
                case Filtracje.Rachunki.RozliczoneBezDokumentu:
                    kryteria = CriteriaOperator.Parse("KwotaRozliczona > 0 And Not [Faktura_Rozliczenia][]");
                    break;
            }
            if (ProForma.HasValue)
            {
                CriteriaOperator proForma = CriteriaOperator.Parse("Contains([TytulDokumentu], 'pro forma')");
                kryteria = CriteriaOperator.And(kryteria, ProForma.Value ? proForma : new UnaryOperator(UnaryOperatorType.Not, proForma));
            }

            AktualnaFiltracja = Filtracja;
            Dane.Criteria = kryteria;
            Dane.Reload();
        }
    }

    /// <summary>
    /// The documents of the program's working session that the lists show: one collection per
    /// kind, made anew when the working session is.
    /// </summary>
    public static class Baza_Wszystko
    {
        private static XPCollection<FakturaVAT> dokumentyVat;

        /// <summary>The VAT invoices the invoice list shows (loaded by its filtering).</summary>
        public static XPCollection<FakturaVAT> xDokumentyVat
        {
            get
            {
                if (dokumentyVat == null || dokumentyVat.Session != Sesje.GlownaSesjaRobocza)
                    dokumentyVat = new XPCollection<FakturaVAT>(Sesje.GlownaSesjaRobocza);
                return dokumentyVat;
            }
        }
    }

    /// <summary>The program's settings as its start leaves them.</summary>
    public static class CRM_ProgramInit_MenadzerUstawien
    {
        /// <summary>How much the program logs: 0 nothing of what the user opens.</summary>
        public static int SzczegolowoscLogowania { get; set; }
    }

    /// <summary>The log of this session's use of the program (which windows were opened).</summary>
    public static class Tablica_Sesji
    {
        public static void WyslijZapytanie_UsageLog(string Okno)
        {
            Trace.TraceInformation("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, Okno);
        }
    }

    /// <summary>The closing texts gathered for the invoices the list prints; it opens with none.</summary>
    public static class Teksty_Final
    {
        private static readonly List<string> teksty = new List<string>();

        public static void Clear() => teksty.Clear();
    }
}
