/*
 * Counts the municipal report's figures from the KEO card whose Rok equals the Rok editor's value,
 * and builds the rows of sections 5 and 6 for the period held in dataOd and dataDo. The Pobierz_
 * methods read that card's KPO lines through the shared session and fill private totals. The
 * Oblicz_ methods turn those totals, together with the collected masses the caller puts in the
 * public fields, into percentages. Some calls depend on others: Oblicz_MW_PMTS and
 * Oblicz_PoziomRecyklingu_PMTS use the MR_PMTS that Pobierz_MR_PMTS leaves behind, and
 * Pobierz_MW_BR uses the MR_BR that Pobierz_MR_BR leaves behind. A year with no card gives zero
 * totals and empty row lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady.Komunalne.GUI
{
    /// <summary>
    /// The municipal reports' windows (the 2016 report and the quarterly one): the report period,
    /// the totals and levels they count from the year's KEO card lines, and the rows of sections
    /// 5 and 6. Each window makes its own editors Rok (the year) and Udzial (the commune's share).
    /// </summary>
    public class Sprawozdanie_Komunalne_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Start of the report period, inclusive. OdpadyOkresu takes lines with Data &gt;= dataOd
        /// and Data &lt; dataDo, so dataDo is the first moment after the period. UstawOkres sets
        /// both fields, and the DataOd and DataDo properties read and write them.
        /// </summary>
        protected DateTime dataOd;
        protected DateTime dataDo;

        public DateTime DataOd
        {
            get { return dataOd; }
            set { dataOd = value; }
        }

        public DateTime DataDo
        {
            get { return dataDo; }
            set { dataDo = value; }
        }

        /// <summary>
        /// The caller sets these collected masses before any level is calculated. Miasto_Odebrane +
        /// Wies_Odebrane is both the base MW_PMTS is taken from and the denominator of the PMTS
        /// level.
        /// </summary>
        public decimal Miasto_Odebrane;
        public decimal Wies_Odebrane;
        public decimal Miasto_Skladowane;
        public decimal Wies_Skladowane;
        public decimal Miasto_Inne;
        public decimal Wies_Inne;
        /// <summary>
        /// Denominator of ObliczPoziomOgraniczenia; when it is 0 that method returns 0 instead of
        /// dividing.
        /// </summary>
        public decimal UlegajaceBiodegradacji;

        decimal OUBR;
        decimal M_OUBR;
        decimal M_MR;
        decimal M_WR;
        decimal U_M;
        decimal U_W;

        decimal PR;

        /// <summary>
        /// Mass of the year's card lines whose process is D5, summed by Pobierz_M_BR.
        /// </summary>
        decimal M_BR;

        decimal M_O;

        decimal UM_PMTS;

        /// <summary>
        /// Recycled mass of the nine codes that Pobierz_MR_PMTS and Pobierz_MR_WR_KEO check for.
        /// </summary>
        decimal MR_PMTS;

        /// <summary>
        /// Collected mass (town plus village) minus MR_PMTS.
        /// </summary>
        decimal MW_PMTS;

        /// <summary>
        /// Stays null until GenerujPozycjeDzialu5_KEO runs, and each run replaces it with a new
        /// list.
        /// </summary>
        protected List<Pozycja_Dzial_5> PozycjeDzialu5;

        /// <summary>
        /// MR_BR is the recycled mass of codes outside the nine-code list. MW_BR is the audit mass
        /// minus MR_BR.
        /// </summary>
        decimal MR_BR;
        decimal MW_BR;

        protected List<Pozycja_Dzial_6> PozycjeDzialu6;

        /// <summary>
        /// Every query here takes the KEO card whose Rok equals this editor's value, so changing
        /// the year changes all the figures.
        /// </summary>
        protected DevExpress.XtraEditors.SpinEdit Rok;
        protected DevExpress.XtraEditors.CalcEdit Udzial;
        protected DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        protected DevExpress.XtraEditors.ComboBoxEdit cmbRodzajUdzialu;

        /// <summary>The commune chosen: the list's item, or the dictionary's commune of the name typed.</summary>
        protected Gmina WybranaGmina => cmbGmina.SelectedItem as Gmina ?? new XPQuery<Gmina>(Baza.PobierzSesje()).FirstOrDefault(g => g.Nazwa == cmbGmina.Text);

        /// <summary>
        /// Adds one line's masses to the list: a new row for a code not yet present, otherwise the
        /// masses go onto the existing row. Example: two lines of code 150101 with 2.5 and 1.0 Mg,
        /// only the first recycled, give one row with 3.5 received and 2.5 recycled.
        /// </summary>
        private void DodajPozycjeDzial5(
            Session sesja,
            List<Pozycja_Dzial_5> Lista,
            string KodOdpadu,
            decimal MasaOdebranych,
            decimal MasaPoddanaRecyklingowi,
            decimal MasaPrzygotowanychDoPonownegoUzycia)
        {
            // Rows are matched on the code string exactly as it is passed.
            var Pozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu).FirstOrDefault();
            if (Pozycja == null)
            {
                // The kind of waste is looked up only when the row is created; later lines of the
                // same code reuse it.
                var NowaPozycja = new Pozycja_Dzial_5()
                {
                    KodOdpadu = KodOdpadu,
                    RodzajOdpadu = RodzajOdpadu(sesja, KodOdpadu),
                    MasaOdebranych = MasaOdebranych,
                    MasaPoddanaRecyklingowi = MasaPoddanaRecyklingowi,
                    MasaPrzygotowanychDoPonownegoUzycia = MasaPrzygotowanychDoPonownegoUzycia
                };
                Lista.Add(NowaPozycja);
            }
            else
            {
                Pozycja.MasaOdebranych = Pozycja.MasaOdebranych + MasaOdebranych;
                Pozycja.MasaPoddanaRecyklingowi = Pozycja.MasaPoddanaRecyklingowi + MasaPoddanaRecyklingowi;
                Pozycja.MasaPrzygotowanychDoPonownegoUzycia = Pozycja.MasaPrzygotowanychDoPonownegoUzycia + MasaPrzygotowanychDoPonownegoUzycia;
            }
        }

        /// <summary>
        /// Same merge as DodajPozycjeDzial5, with the extra column for recovery by other methods
        /// added on every merge.
        /// </summary>
        private void DodajPozycjeDzial6(
            Session sesja,
            List<Pozycja_Dzial_6> Lista,
            string KodOdpadu,
            decimal MasaOdebranych,
            decimal MasaPoddanychRecyklingowi,
            decimal MasaPrzygotowanychDoPonownegoUzycia,
            decimal MasaPoddanychOdzyskowi_InnymiMetodami)
        {
            var Pozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu).FirstOrDefault();
            if (Pozycja == null)
            {
                var NowaPozycja = new Pozycja_Dzial_6()
                {
                    KodOdpadu = KodOdpadu,
                    RodzajOdpadu = RodzajOdpadu(sesja, KodOdpadu),
                    MasaOdebranych = MasaOdebranych,
                    MasaPoddanychRecyklingowi = MasaPoddanychRecyklingowi,
                    MasaPrzygotowanychDoPonownegoUzycia = MasaPrzygotowanychDoPonownegoUzycia,
                    MasaPoddanychOdzyskowi_InnymiMetodami = MasaPoddanychOdzyskowi_InnymiMetodami
                };
                Lista.Add(NowaPozycja);
            }
            else
            {
                Pozycja.MasaOdebranych = Pozycja.MasaOdebranych + MasaOdebranych;
                Pozycja.MasaPoddanychRecyklingowi = Pozycja.MasaPoddanychRecyklingowi + MasaPoddanychRecyklingowi;
                Pozycja.MasaPrzygotowanychDoPonownegoUzycia = Pozycja.MasaPrzygotowanychDoPonownegoUzycia + MasaPrzygotowanychDoPonownegoUzycia;
                Pozycja.MasaPoddanychOdzyskowi_InnymiMetodami = Pozycja.MasaPoddanychOdzyskowi_InnymiMetodami + MasaPoddanychOdzyskowi_InnymiMetodami;
            }
        }

        /// <summary>
        /// The kind of waste of a code, as the KPO waste lines name it. A code missing from the
        /// KPO list is only logged; the row is still added, its kind then stays null.
        /// </summary>
        protected string RodzajOdpadu(Session sesja, string KodOdpadu)
        {
            // This first query only decides whether to log; the second query below supplies the
            // value.
            if (new XPQuery<xKPO_Odpady>(sesja).Where(p => p.Kod == KodOdpadu).FirstOrDefault() == null)
            {
                Logger.Log("Na liście odpadów KPO brak pozycji: " + KodOdpadu);
            }
            // Returns null when no KPO waste line has this code.
            return new XPQuery<xKPO_Odpady>(sesja).Where(p => p.Kod == KodOdpadu).Select(p => p.RodzajOdpadu).FirstOrDefault();
        }

        /// <summary>
        /// The waste handed over from Od up to Do: the produced-waste lines of the year's KEO
        /// card, as the Pobierz_ methods take the card, and the lines of the transfer cards on
        /// which the company hands its waste over (lines entered on a card keep no circulation of
        /// their own).
        /// </summary>
        protected List<xKPO_Odpady> OdpadyOkresu(DateTime Od, DateTime Do)
        {
            // If several cards share the year, FirstOrDefault takes one of them.
            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            // A year without a card gives no lines, so both sections come out empty.
            if (keo == null) return new List<xKPO_Odpady>();
            return new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Przekazany(k) && k.Data >= Od && k.Data < Do).ToList();
        }

        /// <summary>Handed over: a produced-waste line, or a line of a card on which the company hands its waste over.</summary>
        internal static bool Przekazany(xKPO_Odpady Odpad) => Odpad.Obieg == xKPO_Odpady.enmObieg.Wytworzenie || Odpad.Dokument != null && Odpad.Dokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone;

        /// <summary>The installation the line's waste went to: the one named on its transfer card (full name, else short name).</summary>
        protected internal static string Instalacja(xKPO_Odpady Odpad) => new[] { Odpad.Dokument?.Instalacja_NazwaPelna, Odpad.Dokument?.Instalacja_NazwaSkrócona, Odpad.Dokument?.Instalacja?.Nazwa }.FirstOrDefault(n => !string.IsNullOrEmpty(n));

        /// <summary>The line's process, else the method chosen on its transfer card.</summary>
        protected internal static string Proces(xKPO_Odpady Odpad) => string.IsNullOrEmpty(Odpad.Proces) ? Odpad.Dokument?.NazwaMetody : Odpad.Proces;

        /// <summary>Recycled: the line's kind of hand-over (Recykling), else its transfer card's purpose.</summary>
        protected bool Recyklowany(xKPO_Odpady Odpad) => Recykling(Odpad.TypPrzekazania) || Odpad.Dokument?.TypPrzekazania == Allemex.Dodatki.TypPrzekazania.Recykling;

        /// <summary>Recovered by other methods: the line's kind of hand-over (Odzysk), else its transfer card's purpose.</summary>
        protected bool OdzyskanyInaczej(xKPO_Odpady Odpad) => Odzysk(Odpad.TypPrzekazania) || Odpad.Dokument?.TypPrzekazania == Allemex.Dodatki.TypPrzekazania.OdzyskInnyNizRecykling;

        /// <summary>
        /// Section 5: paper, metals, plastics and glass handed over in the period, a row per code
        /// (mass in Mg), the recycled part by the kind of hand-over (Recyklowany). The cards name no
        /// preparation for re-use, so that column counts none.
        /// </summary>
        public void GenerujPozycjeDzialu5_KEO()
        {
            // Rebuilt from empty on every call, so calling it again does not double the masses.
            PozycjeDzialu5 = new List<Pozycja_Dzial_5>();
            // The codes come from OP_Kody(), with 150107 and 200102 appended.
            List<string> Kody = Allemex.Odpady.Komunalne.Model.OP.OP_PMT_Document.OP_Kody().Concat(new[] { "150107", "200102" }).ToList();
            // The code is compared with its spaces removed, so "15 01 07" matches 150107. A null
            // code is treated as "" and never matches.
            foreach (var Odpad in OdpadyOkresu(dataOd, dataDo).Where(o => Kody.Contains((o.Kod ?? "").Replace(" ", ""))))
            {
                // A recycled line counts its whole mass as recycled and any other line counts 0;
                // re-use is always passed as 0.
                DodajPozycjeDzial5(Baza.PobierzSesje(), PozycjeDzialu5, Odpad.Kod, Odpad.MasaOdpadowMg, Recyklowany(Odpad) ? Odpad.MasaOdpadowMg : 0, 0);
            }
        }

        /// <summary>
        /// Section 6: construction and demolition waste other than hazardous (group 17, no "*")
        /// handed over in the period, a row per code, its recycled part (Recyklowany) and the part
        /// recovered by other methods (OdzyskanyInaczej).
        /// </summary>
        public void GenerujPozycjeDzialu6_KEO()
        {
            PozycjeDzialu6 = new List<Pozycja_Dzial_6>();
            // A null code becomes "", which fails StartsWith("17"), so Contains is never called on
            // null.
            foreach (var Odpad in OdpadyOkresu(dataOd, dataDo).Where(o => (o.Kod ?? "").StartsWith("17") && !o.Kod.Contains("*")))
            {
                decimal Masa = Odpad.MasaOdpadowMg;
                // Recycling and recovery by other methods are tested separately, and each test
                // adds either the full mass or 0.
                DodajPozycjeDzial6(Baza.PobierzSesje(), PozycjeDzialu6, Odpad.Kod, Masa, Recyklowany(Odpad) ? Masa : 0, 0, OdzyskanyInaczej(Odpad) ? Masa : 0);
            }
        }

        /// <summary>
        /// True only for the exact strings R1 to R13. Lowercase strings, other codes and null all
        /// fall to default and return false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Recykling(string Proces)
        {
            switch (Proces)
            {
                case "R1":
                case "R2":
                case "R3":
                case "R4":
                case "R5":
                case "R6":
                case "R7":
                case "R8":
                case "R9":
                case "R10":
                case "R11":
                case "R12":
                case "R13":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only TypPrzekazania 1 counts as recycling, the value Recyklowany tests on the line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Recykling(int TypPrzekazania)
        {
            switch (TypPrzekazania)
            {
                case 1:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only TypPrzekazania 3 counts as recovery; Pobierz_M_O filters on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Odzysk(int TypPrzekazania)
        {
            switch (TypPrzekazania)
            {
                case 3:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the six codes listed, compared exactly; a code with spaces returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UlegaBiodegradacji(string KodOdpadu)
        {
            switch (KodOdpadu)
            {
                case "020102":
                case "200106":
                case "200108":
                case "200201":
                case "200125":
                case "191206": return true;
                default: return false;
            }
        }

        /// <summary>
        /// One pass over the year's handed-over lines that fills both the PMTS pair and the BR
        /// pair. Collected masses must be set first, because MW_PMTS is derived from them at the
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_MR_WR_KEO()
        {
            // Every total is reset, so a year without a card leaves MR_PMTS 0 and MR_BR 0, while
            // MW_PMTS becomes the whole collected mass.
            MR_PMTS = 0;
            MW_PMTS = 0;
            decimal MR = 0;

            MR_BR = 0;
            MW_BR = 0;
            decimal MR1 = 0;
            decimal MW1 = 0;

            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(kk => kk.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {
                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(kk => kk.KEO.Id == keo.Id && Przekazany(kk));
                foreach (var Odpad in Odpady)
                {
                    // A line counts as recycled by its process (or the method on its card) being
                    // R1 to R13, not by TypPrzekazania.
                    if (Recykling(Proces(Odpad)))
                    {
                        // Codes on this list go to MR and all other recycled codes go to MR1. The
                        // same list appears in Pobierz_MR_PMTS and Pobierz_MR_BR.
                        if (Odpad.Kod == "191206" ||
                            Odpad.Kod == "200101" ||
                            Odpad.Kod == "200102" ||
                            Odpad.Kod == "200108" ||
                            Odpad.Kod == "200125" ||
                            Odpad.Kod == "200136" ||
                            Odpad.Kod == "200139" ||
                            Odpad.Kod == "200201" ||
                            Odpad.Kod == "200307")
                        {
                            MR = MR + Odpad.MasaOdpadow;
                        }
                        else
                        {
                            MR1 = MR1 + Odpad.MasaOdpadow;
                        }
                    }
                }

                string[] KodyOdpadow = { "200303", "200306", "150106" };

                // Produced-waste lines of the three codes, summed per code; this query has no
                // condition on the card.
                var pozycje_kpo = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(p => KodyOdpadow.Contains(p.Kod) && p.Obieg == xKPO_Odpady.enmObieg.Wytworzenie)
                 .GroupBy(p => p.Kod)
                 .Select(k => new
                 {
                     Kod = k.Key,
                     Masa = k.Sum(p => p.MasaOdpadow)
                 });

                // Only when no such lines exist does the code turn to the commune information
                // records.
                if (pozycje_kpo.Count() == 0)
                {
                    Gmina Wybrana = WybranaGmina;
                    List<Gmina_InfoKomunalne> Infos = new XPQuery<Gmina_InfoKomunalne>(Baza.PobierzSesje()).Where(kk => kk.Rok == Convert.ToInt32(Rok.Value) && kk.Gmina == Wybrana).ToList();
                    // This check looks only at the chosen commune's records for the Rok year; if
                    // none of them has one of the three codes, pozycje_kpo stays empty.
                    if (Infos.Where(p => KodyOdpadow.Contains(p.KodOdpadu)).Count() > 0)
                    {
                        pozycje_kpo = new XPQuery<Gmina_InfoKomunalne>(Baza.PobierzSesje()).Where(p => KodyOdpadow.Contains(p.KodOdpadu))
                            .GroupBy(p => p.KodOdpadu)
                            .Select(k => new
                            {
                                Kod = k.Key,
                                Masa = k.Sum(p => p.MasaOdebranych)
                            });
                    }

                }

                // An empty pozycje_kpo sums to 0, so MR1 is then just the recycled mass of the
                // unlisted codes.
                MR1 = MR1 + pozycje_kpo.Sum(p => p.Masa);


                // Adds the mass of audit, produced-waste lines of codes 180103 and 200110 on the
                // year's card, summed per code first.
                MW1 = MW1 + Odpady.Where(p => p.DlaAudytu && p.Obieg == xKPO_Odpady.enmObieg.Wytworzenie).GroupBy(k => k.Kod).Select(k => new
                {
                    Kod = k.Key,
                    Masa = k.Sum(p => p.MasaOdpadow)
                }).Where(p => p.Kod == "180103" || p.Kod == "200110").Select(b => b.Masa).Sum();
            }

            // Example: Miasto_Odebrane 300, Wies_Odebrane 200 and MR 120 give MW_PMTS = 500 − 120
            // = 380.
            MR_PMTS = MR;
            MW_PMTS = (Miasto_Odebrane + Wies_Odebrane) - MR;
            MR_BR = MR1;
            MW_BR = MW1 - MR_BR;
        }

        /// <summary>
        /// Sums the mass of every line on the year's card whose process, or its card's method when
        /// the line has none, is R3; without a card it returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Pobierz_M_SR_Kod(string KodOdpadu)
        {

            decimal Suma = 0;

            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {

                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Proces(k) == "R3");
                foreach (var Odpad in Odpady)
                {
                    Suma = Suma + Odpad.MasaOdpadow;
                }
            }

            return Suma;
        }

        /// <summary>
        /// Returns the landfill share (Udzial_Skladow) of a biodegradable-waste dictionary entry
        /// for the code, or 0 when the dictionary has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Pobierz_U_S(string KodOdpadu)
        {

            decimal U_S = 0;

            // Validity is checked against the current clock, not against the report year. An open
            // end (ROW_ValidTimeTo null) counts as still valid.
            List<Allemex.Dodatki.Slowniki.Odpad_UlegajacyBiodegradacji> Odpady = new XPQuery<Allemex.Dodatki.Slowniki.Odpad_UlegajacyBiodegradacji>(Baza.PobierzSesje())
                .Where(p => p.KodOdpadu == KodOdpadu && p.ROW_ValidTimeFrom <= DateTime.Now && (p.ROW_ValidTimeTo == null || p.ROW_ValidTimeTo > DateTime.Now))
                .ToList();
            if (Odpady.Count() > 0)
            {
                // If several entries are valid at once, the first one returned is used.
                U_S = Odpady[0].Udzial_Skladow;
            }

            return U_S;
        }

        /// <summary>
        /// Resets M_BR and sums the year's card lines whose process is D5. Unlike the MR_ methods,
        /// it does not check Przekazany.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_M_BR()
        {
            M_BR = 0;
            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {
                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Proces(k) == "D5");
                foreach (var Odpad in Odpady)
                {
                    M_BR = M_BR + Odpad.MasaOdpadow;
                }
            }
        }

        /// <summary>
        /// Recalculates M_BR on every call. Example: M_BR 3.25 and UlegajaceBiodegradacji 10 give
        /// 32.5, which AwayFromZero rounds to 33.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal ObliczPoziomOgraniczenia()
        {
            Pobierz_M_BR();
            if (UlegajaceBiodegradacji == 0)
            {
                return 0;
            }
            return Math.Round(((M_BR / UlegajaceBiodegradacji) * 100), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Resets M_O and sums the year's card lines whose own TypPrzekazania is 3; the type on the
        /// line's card is not consulted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_M_O()
        {
            M_O = 0;
            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {

                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Odzysk(k.TypPrzekazania));
                foreach (var Odpad in Odpady)
                {
                    M_O = M_O + Odpad.MasaOdpadow;
                }
            }
        }


        /// <summary>
        /// Must run after Pobierz_MR_PMTS and after the collected masses are set; otherwise it
        /// subtracts a stale MR_PMTS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Oblicz_MW_PMTS()
        {
            MW_PMTS = ((Miasto_Odebrane + Wies_Odebrane) - (MR_PMTS));
        }


        /// <summary>
        /// Sums the handed-over recycled lines of the nine listed codes. This is the same split as
        /// the first half of Pobierz_MR_WR_KEO, without the BR side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_MR_PMTS()
        {
            MR_PMTS = 0;

            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {
                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Przekazany(k)).ToList();
                foreach (var Odpad in Odpady)
                {
                    if (Recykling(Proces(Odpad)))
                    {
                        if ((Odpad.Kod == "191206")
                            ||
                            (Odpad.Kod == "200101")
                            ||
                            (Odpad.Kod == "200102")
                            ||
                            (Odpad.Kod == "200108")
                            ||
                            (Odpad.Kod == "200125")
                            ||
                            (Odpad.Kod == "200136")
                            ||
                            (Odpad.Kod == "200139")
                            ||
                            (Odpad.Kod == "200201")
                            ||
                            (Odpad.Kod == "200307")
                            )
                        {
                            MR_PMTS = MR_PMTS + Odpad.MasaOdpadow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 while MR_PMTS is 0. Otherwise it needs MW_PMTS from Oblicz_MW_PMTS or
        /// Pobierz_MR_WR_KEO.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Oblicz_PoziomRecyklingu_PMTS()
        {

            if (MR_PMTS == 0)
            {
                return 0;
            }
            else
            {
                decimal Poziom_Recyklingu_PMTS;
                // With MW_PMTS = collected − MR_PMTS this equals MR_PMTS / collected × 100.
                // Example: (500 − 380) / 500 × 100 = 24.00.
                Poziom_Recyklingu_PMTS = (((Miasto_Odebrane + Wies_Odebrane) - (MW_PMTS)) / (Miasto_Odebrane + Wies_Odebrane)) * 100;
                Poziom_Recyklingu_PMTS = Math.Round(Poziom_Recyklingu_PMTS, 2);

                return Poziom_Recyklingu_PMTS;
            }
        }

        /// <summary>
        /// Must run before Pobierz_MW_BR, which subtracts the MR_BR left here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_MR_BR()
        {
            MR_BR = 0;

            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            if (keo != null)
            {
                var Odpady = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje()).Where(k => k.KEO.Id == keo.Id && Przekazany(k)).ToList();
                foreach (var Odpad in Odpady)
                {
                    if (Recykling(Proces(Odpad)))
                    {
                        // The empty branch skips the codes on the list: they belong to MR_PMTS, and
                        // only the other recycled codes go to MR_BR. The two lists must stay
                        // identical so that no mass is counted twice or lost.
                        if ((Odpad.Kod == "191206")
                            ||
                            (Odpad.Kod == "200101")
                            ||
                            (Odpad.Kod == "200102")
                            ||
                            (Odpad.Kod == "200108")
                            ||
                            (Odpad.Kod == "200125")
                            ||
                            (Odpad.Kod == "200136")
                            ||
                            (Odpad.Kod == "200139")
                            ||
                            (Odpad.Kod == "200201")
                            ||
                            (Odpad.Kod == "200307")
                            )
                        {
                        }
                        else
                        {
                            MR_BR = MR_BR + Odpad.MasaOdpadow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets MW_BR and takes the audit, produced-waste lines of the year's card whose code
        /// starts with 15, 20, 12, 17 or 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Pobierz_MW_BR()
        {
            MW_BR = 0;

            var keo = new XPQuery<xKEO>(Baza.PobierzSesje()).Where(k => k.Rok == Convert.ToInt32(Rok.Value)).FirstOrDefault();
            decimal MW = 0;
            if (keo != null)
            {
                // Summing the per-code sums gives the same total as summing the lines directly.
                MW = new XPQuery<xKPO_Odpady>(Baza.PobierzSesje())
                    .Where(kk => kk.KEO.Id == keo.Id && (kk.Kod.StartsWith("15") || kk.Kod.StartsWith("20") || kk.Kod.StartsWith("12") || kk.Kod.StartsWith("17") || kk.Kod.StartsWith("19")) && kk.DlaAudytu == true && kk.Obieg == xKPO_Odpady.enmObieg.Wytworzenie)
                    .GroupBy(k => k.Kod)
                    .Select(k => new
                    {
                        Kod = k.Key,
                        Masa = k.Sum(p => p.MasaOdpadow)
                    })
                    .Select(b => b.Masa).Sum();
            }
            // Example: MW 80 and MR_BR 30 give MW_BR 50; without a card MW is 0, so MW_BR is
            // −MR_BR.
            MW_BR = MW - MR_BR;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Oblicz_PoziomRecyklingu_BR()
        {
            // A zero MR_BR returns 0 without dividing.
            if ((MR_BR) == 0)
            {
                return 0;
            }
            else
            {
                decimal Poziom_Recyklingu_BR;
                Poziom_Recyklingu_BR = (((Miasto_Odebrane + Wies_Odebrane) - (MW_PMTS)) / (Miasto_Odebrane + Wies_Odebrane)) * 100;
                Poziom_Recyklingu_BR = Math.Round(Poziom_Recyklingu_BR, 2);

                return Poziom_Recyklingu_BR;
            }
        }

        /// <summary>
        /// The share is whatever the Udzial editor currently holds.
        /// </summary>
        public decimal ObliczUdzial_PMTS(Allemex.Dodatki.Slowniki.Gmina Gmina)
        {
            return Udzial.Value;
        }

        /// <summary>
        /// Zmiana wartości kwalifikatora udziału RR
        /// </summary>
        protected void cmbRodzajUdzialu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two weighted kinds lock the Udzial editor and the three others unlock it. Any
            // other text leaves its ReadOnly state as it was.
            switch (cmbRodzajUdzialu.Text)
            {
                case "Ważony czterema parametrami":
                case "Waga liczby ludności":
                    Udzial.Properties.ReadOnly = true;
                    break;
                case "Ważony czterema parametrami - bez ustaleń":
                case "Ważony trzema parametrami - bez ustaleń":
                case "Inny (określony przez gminę)":
                    Udzial.Properties.ReadOnly = false;
                    break;
            }
        }

        /// <summary>The period of the quarter picked (0 to 3, 4 the whole year) in the year of the Rok editor.</summary>
        protected void UstawOkres(int Kwartal)
        {
            // Example: Kwartal 1 in 2016 gives 2016-04-01 up to 2016-07-01, the day after 30 June.
            // That exclusive end matches OdpadyOkresu's Data < Do. A value outside 0 to 4 leaves
            // the period unchanged.
            switch (Kwartal)
            {
                case 0:
                    dataOd = new DateTime(Convert.ToInt32(Rok.Value), 1, 1);
                    dataDo = new DateTime(Convert.ToInt32(Rok.Value), 3, DateTime.DaysInMonth(Convert.ToInt32(Rok.Value), 3)).AddDays(1);
                    break;
                case 1:
                    dataOd = new DateTime(Convert.ToInt32(Rok.Value), 4, 1);
                    dataDo = new DateTime(Convert.ToInt32(Rok.Value), 6, DateTime.DaysInMonth(Convert.ToInt32(Rok.Value), 6)).AddDays(1);
                    break;
                case 2:
                    dataOd = new DateTime(Convert.ToInt32(Rok.Value), 7, 1);
                    dataDo = new DateTime(Convert.ToInt32(Rok.Value), 9, DateTime.DaysInMonth(Convert.ToInt32(Rok.Value), 9)).AddDays(1);
                    break;
                case 3:
                    dataOd = new DateTime(Convert.ToInt32(Rok.Value), 10, 1);
                    dataDo = new DateTime(Convert.ToInt32(Rok.Value), 12, DateTime.DaysInMonth(Convert.ToInt32(Rok.Value), 12)).AddDays(1);
                    break;
                case 4:
                    dataOd = new DateTime(Convert.ToInt32(Rok.Value), 1, 1);
                    dataDo = new DateTime(Convert.ToInt32(Rok.Value), 12, 31);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A row of section 2: the installation, the waste code and kind, the mass and the method
        /// of handling.
        /// </summary>
        protected class Pozycja_Dzial_2
        {
            public string Instalacja { get; set; }
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal Masa { get; set; }
            public string SposobZagospodarowania { get; set; }
            public Pozycja_Dzial_2() { }
        }

        /// <summary>
        /// A row of section 5, one per waste code, whose masses accumulate through
        /// DodajPozycjeDzial5.
        /// </summary>
        protected class Pozycja_Dzial_5
        {
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal MasaOdebranych { get; set; }
            public decimal MasaPoddanaRecyklingowi { get; set; }
            public decimal MasaPrzygotowanychDoPonownegoUzycia { get; set; }
            public Pozycja_Dzial_5() { }
        }

        /// <summary>
        /// A row of section 6, one per waste code, whose masses accumulate through
        /// DodajPozycjeDzial6.
        /// </summary>
        protected class Pozycja_Dzial_6
        {
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal MasaOdebranych { get; set; }
            public decimal MasaPoddanychRecyklingowi { get; set; }
            public decimal MasaPrzygotowanychDoPonownegoUzycia { get; set; }
            public decimal MasaPoddanychOdzyskowi_InnymiMetodami { get; set; }
            public Pozycja_Dzial_6() { }
        }

    }
}
