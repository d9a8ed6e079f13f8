/*
 * Computes per-gmina quarterly masses for a banded grid, plus recycling and recovery totals.
 * Odśwież normalises the DataOd/DataDo range and hands off to PobierzKwartalne_Master. The
 * Pobierz_* methods each open their own UnitOfWork, walk KEO or KPO records and add masses into
 * shared decimal fields, while the Oblicz_* methods turn those fields into percentages or
 * balances. The fields are running totals added to by each call, so their values depend on which
 * methods ran and how often. Oblicz_MW_PMTS and Pobierz_MW_BR read totals that other methods must
 * fill first, and Recykling and Odzysk classify utilisation codes for all of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Allemex.Odpady;
using Allemex.Kontrahenci;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    public partial class Raport_Kwartalne_Wspolczynniki : DevExpress.XtraEditors.XtraForm
    {

#region PozycjaRaportu
        /// <summary>
        /// One grid row per gmina: Gmina plus twelve decimals named
        /// KW_&lt;quarter&gt;_&lt;BIO|REC|BUD&gt;, which the banded columns bind by FieldName, so a
        /// renamed property leaves its column empty.
        /// </summary>
        private class PozycjaRaportu
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string gmina;
            public string Gmina
            {
                get
                {
                    return gmina;
                }
                set
                {
                    gmina = value;
                    return;
                }
            }
            /// <summary>
            /// Backing fields start at the decimal default of 0, so any quarter column that no
            /// branch sets shows 0.
            /// </summary>
            private decimal kw1Bio;
            public decimal KW_1_BIO
            {
                get
                {
                    return kw1Bio;
                }
                set
                {
                    kw1Bio = value;
                    return;
                }
            }
            private decimal kw1Rec;
            public decimal KW_1_REC
            {
                get
                {
                    return kw1Rec;
                }
                set
                {
                    kw1Rec = value;
                    return;
                }
            }
            private decimal kw1Bud;
            public decimal KW_1_BUD
            {
                get
                {
                    return kw1Bud;
                }
                set
                {
                    kw1Bud = value;
                    return;
                }
            }
            private decimal kw2Bio;
            public decimal KW_2_BIO
            {
                get
                {
                    return kw2Bio;
                }
                set
                {
                    kw2Bio = value;
                    return;
                }
            }
            private decimal kw2Rec;
            public decimal KW_2_REC
            {
                get
                {
                    return kw2Rec;
                }
                set
                {
                    kw2Rec = value;
                    return;
                }
            }
            private decimal kw2Bud;
            public decimal KW_2_BUD
            {
                get
                {
                    return kw2Bud;
                }
                set
                {
                    kw2Bud = value;
                    return;
                }
            }
            private decimal kw3Bio;
            public decimal KW_3_BIO
            {
                get
                {
                    return kw3Bio;
                }
                set
                {
                    kw3Bio = value;
                    return;
                }
            }
            private decimal kw3Rec;
            public decimal KW_3_REC
            {
                get
                {
                    return kw3Rec;
                }
                set
                {
                    kw3Rec = value;
                    return;
                }
            }
            private decimal kw3Bud;
            public decimal KW_3_BUD
            {
                get
                {
                    return kw3Bud;
                }
                set
                {
                    kw3Bud = value;
                    return;
                }
            }
            private decimal kw4Bio;
            public decimal KW_4_BIO
            {
                get
                {
                    return kw4Bio;
                }
                set
                {
                    kw4Bio = value;
                    return;
                }
            }
            private decimal kw4Rec;
            public decimal KW_4_REC
            {
                get
                {
                    return kw4Rec;
                }
                set
                {
                    kw4Rec = value;
                    return;
                }
            }
            private decimal kw4Bud;
            public decimal KW_4_BUD
            {
                get
                {
                    return kw4Bud;
                }
                set
                {
                    kw4Bud = value;
                    return;
                }
            }
        }
#endregion

        /// <summary>
        /// Row list that Pobierz_M_O appends one PozycjaRaportu per gmina to, and that Znajdz
        /// searches.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        public Raport_Kwartalne_Wspolczynniki()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first row whose Gmina equals the name by ordinal comparison, or null; with
        /// duplicate names the earlier row wins.
        /// </summary>
        private Raport_Kwartalne_Wspolczynniki.PozycjaRaportu Znajdz(string Gmina)
        {
            var value = default(PozycjaRaportu);
            foreach (PozycjaRaportu item in Raport)
            {
                if (item.Gmina == Gmina)
                {
                    value = item;
                    break;
                }
            }

            return value;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime dataOd;
        /// <summary>
        /// Start of the range, left at DateTime's default until the refresh handler fills it. The
        /// queries pass DataDo plus one day as their upper bound, and many sums compare month
        /// numbers against DataOd.Month and DataDo.Month.
        /// </summary>
        public DateTime DataOd
        {
            get
            {
                return dataOd;
            }
            set
            {
                dataOd = value;
                return;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime dataDo;
        public DateTime DataDo
        {
            get
            {
                return dataDo;
            }
            set
            {
                dataDo = value;
                return;
            }
        }

        /// <summary>
        /// Set to the active contractor's Firma on every refresh.
        /// </summary>
        private string NazwaGminy;
        private decimal OUBR;
        /// <summary>
        /// M_MR collects recycled mass and M_WR collects mass that is neither recycled nor
        /// recovered, both in Pobierz_MR_WR_KEO.
        /// </summary>
        private decimal M_OUBR;
        private decimal M_MR;
        private decimal M_WR;
        private decimal U_M;
        private decimal U_W;
        private decimal PR;
        /// <summary>
        /// Summed by Pobierz_M_BR from records whose comma list contains "R2".
        /// </summary>
        private decimal M_BR;
        /// <summary>
        /// Filled by Pobierz_M_O together with M_OUBR, and later added in Pobierz_MW_BR.
        /// </summary>
        private decimal M_O;
        private decimal UM_PMTS;
        /// <summary>
        /// Filled by Pobierz_MR_PMTS; subtracted in Oblicz_MW_PMTS and used as the numerator in
        /// Oblicz_PoziomRecyklingu_PMTS.
        /// </summary>
        private decimal MR_PMTS;
        private decimal MW_PMTS;
        private decimal Udzial;
        /// <summary>
        /// Filled by Pobierz_MR_BR; subtracted in Pobierz_MW_BR and used as the numerator in
        /// Oblicz_PoziomRecyklingu_BR.
        /// </summary>
        private decimal MR_BR;
        private decimal MW_BR;

        public decimal ObliczPoziomOgraniczeniaBIO()
        {
            // Decimal division by zero throws, so a zero M_OUBR returns 0 instead; OUBR 25 over
            // M_OUBR 200 gives 12.5.
            return this.M_OUBR == 0m ? 0 : this.OUBR / this.M_OUBR * 100;
        }

        /// <summary>
        /// Sums MasaOdpadowMg for one waste code, spelled as stored, e.g. "20 02 01", over records
        /// from Dane with DataDo plus one day as the upper bound. Only records whose disposal
        /// method is marked Odzysk, whose installation is flagged InstalacjaGminny, and whose month
        /// number equals DataOd's count. The month test ignores the year, so a range crossing a
        /// year end can also count the same month of the next year. Every call opens its own
        /// UnitOfWork and reruns the query.
        /// </summary>
        public decimal Pobierz_M_SR_Kod(string KodOdpadu)
        {
            decimal value = 0;
            using (var UoW = new UnitOfWork())
            {
                var Lata = Allemex.Suma.Lata(DataOd.Year, DataDo.Year);
                
                foreach (var wg2001 in Allemex.Odpady.xKPO_Odpady.Dane(UoW, Data1: DataOd, Data2: DataDo.AddDays(+1), KodOdpadu: KodOdpadu))
                {
                    if (wg2001.SposobZagospodarowania.Odzysk && wg2001.Instalacja != null && Allemex.Dat.Miesiac(wg2001.Miesiac) == Allemex.Dat.Miesiac(DataOd))
                    {
                        if (wg2001.Instalacja.InstalacjaGminny)
                        {
                            value = value + wg2001.MasaOdpadowMg;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Sums UN_0200400 over the Pozostaloscdos2001 entries of the annual report whose Miesiac
        /// equals Dat.Ostatni1904. Only detail rows count whose KOD_GMINY matches a gmina's
        /// national code and whose year is one before DataOd's year, so for DataOd in year Y only
        /// Y−1 rows count. The active contractor's own gmina is skipped by Oid. The report is
        /// looked up again for every gmina, and a missing report contributes 0.
        /// </summary>
        public decimal Pobierz_U_S(string KodOdpadu)
        {
            decimal value;
            value = 0;
            using (var UoW = new UnitOfWork())
            {
                foreach (Allemex.Dodatki.Slowniki.Gmina gmina in UoW.Query<Allemex.Dodatki.Slowniki.Gmina>())
                {
                    if (gmina.Oid != Allemex.Programy.Srodowisko.KontrahentAktywny.Oid)
                    {
                        var item3 = Allemex.Rejestry_odpadow.xOdpady_SprawozdaniaRoczne.Lookup(UoW, CriteriaOperator.Parse("Miesiac=?", Allemex.Dat.Ostatni1904));
                        if (item3 is object)
                        {
                            foreach (var sl in item3.SprawozdaniaRoczneSzczegolowe)
                            {
                                if (gmina.KodGminyKrajowy == sl.KOD_GMINY && Allemex.Dat.Rok(sl.Miesiac) == Allemex.Dat.Rok(DataOd) - 1)
                                {
                                    foreach (var item4 in sl.Pozostaloscdos2001)
                                    {
                                        value = value + item4.UN_0200400;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Walks KEO cards in the range that have no Odbiorca or a zero UdzialProcentowy_. For each
        /// position with a utilisation record and positive mass, it adds the mass of that
        /// utilisation's settlements for this card. The mass goes to M_MR when the code counts as
        /// recycling, or to M_WR when it counts as neither recycling nor recovery. R1 is the only
        /// code that Odzysk accepts and Recykling rejects, so R1 mass reaches neither total.
        /// </summary>
        public void Pobierz_MR_WR_KEO()
        {
            using (var UoW = new UnitOfWork())
            {
                var Rejestr = xKEO_Rejestr.Dane(UoW, OdDaty: DataOd, DoDaty: DataDo.AddDays(1));
                foreach (var karta in Rejestr)
                {
                    if (karta.Odbiorca == null || karta.UdzialProcentowy_ == 0m)
                    {
                        foreach (var item in karta.KEOPozycje.Where(q => true))
                        {
                            var RodzajOdpadu_ = item.RodzajOdpadu;
                            // A position without RodzajOdpadu stops the whole walk with a
                            // NullReferenceException naming the card and position; totals already
                            // added stay in the fields.
                            if (RodzajOdpadu_ is null)
                            {
                                throw new NullReferenceException("Rejestr Odpadów - Karta numer " + karta.NumerKarty + " pozycja numer " + item.Id + " nie ma przypisania rodzaju odpadu. Bez tego programowi nie udaje się przypisać masy do prawidłowych rekordów utylizacji.");
                            }

                            if (item.UtylizacjaOdpadow != null && item.MasaOdpadowMg > 0)
                            {
                                var Cel = item.UtylizacjaOdpadow;
                                IEnumerable<xKPO_Odpady> Z;
                                
                                // ANALIZUJĘ REKORDY ROZLICZANIA
                                Z = Cel.RozliczeniaOdpady.Where
                                (
                                    p => p.Karta == karta
                                );
                                
                                // Z holds the utilisation's settlement records that point back to
                                // this card; each is processed in turn, and with none the position
                                // adds nothing.
                                foreach (var procent in Z)
                                {
                                    // Only Wyprodukowootpady and Magazynowaniaodpady positions add
                                    // anything; in both, PrzenAdresat 0 and 1 run identical code
                                    // and any other value adds nothing.
                                    switch (item.TypEwidencji)
                                    {
                                        case TypEwidencjiOdpadowEnum.Wyprodukowootpady:
                                            {
                                                switch (Cel.PrzenAdresat)
                                                {
                                                    case 0: // MASZ
                                                        {
                                                            if (Recykling(Cel.SposobKodKreskowy))
                                                            {
                                                                // Each settlement's mass is added once, then once
                                                                // more when the utilisation month equals DataOd's
                                                                // month, or else DataDo's: 3 Mg in DataOd's month
                                                                // adds 6, while 3 Mg in a month between them adds 3.
                                                                M_MR += procent.MasaOdpadowMg;                                                                
                                                                if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                                                {
                                                                    M_MR += procent.MasaOdpadowMg;
                                                                }
                                                                else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                                                {
                                                                    M_MR += procent.MasaOdpadowMg;
                                                                }
                                                            }
                                                            else if (!Odzysk(Cel.SposobKodKreskowy))
                                                            {
                                                                M_WR += procent.MasaOdpadowMg;                                                                
                                                                if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                                                {
                                                                    M_WR += procent.MasaOdpadowMg;
                                                                }
                                                                else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                                                {
                                                                    M_WR += procent.MasaOdpadowMg;
                                                                }
                                                            }

                                                            break;
                                                        }
                                                    case 1: // INNI
                                                        {
                                                            if (Recykling(Cel.SposobKodKreskowy))
                                                            {
                                                                M_MR += procent.MasaOdpadowMg;                                                                
                                                                if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                                                {
                                                                    M_MR += procent.MasaOdpadowMg;
                                                                }
                                                                else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                                                {
                                                                    M_MR += procent.MasaOdpadowMg;
                                                                }
                                                            }
                                                            else if (!Odzysk(Cel.SposobKodKreskowy))
                                                            {
                                                                M_WR += procent.MasaOdpadowMg;                                                                
                                                                if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                                                {
                                                                    M_WR += procent.MasaOdpadowMg;
                                                                }
                                                                else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                                                {
                                                                    M_WR += procent.MasaOdpadowMg;
                                                                }
                                                            }

                                                            break;
                                                        }
                                                }

                                                break;
                                            }
                                        case TypEwidencjiOdpadowEnum.Magazynowaniaodpady:
                                            {
                                                switch (Cel.PrzenAdresat)
                                                {
                                                    case 0: // MASZ
                                                        {
                                                            // Storage positions add the whole utilisation's
                                                            // MasaOdpadowMg rather than the settlement's, once
                                                            // per settlement in Z and with no month rule, so two
                                                            // settlements add it twice.
                                                            if (Recykling(item.UtylizacjaOdpadow.SposobKodKreskowy))
                                                            {
                                                                M_MR += item.UtylizacjaOdpadow.MasaOdpadowMg;
                                                            }
                                                            else if (!Odzysk(item.UtylizacjaOdpadow.SposobKodKreskowy))
                                                            {
                                                                M_WR += item.UtylizacjaOdpadow.MasaOdpadowMg;
                                                            }

                                                            break;
                                                        }
                                                    case 1: // INNI
                                                        {
                                                            if (Recykling(item.UtylizacjaOdpadow.SposobKodKreskowy))
                                                            {
                                                                M_MR += item.UtylizacjaOdpadow.MasaOdpadowMg;
                                                            }
                                                            else if (!Odzysk(item.UtylizacjaOdpadow.SposobKodKreskowy))
                                                            {
                                                                M_WR += item.UtylizacjaOdpadow.MasaOdpadowMg;
                                                            }

                                                            break;
                                                        }
                                                }

                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads KPO records up to DataDo plus one day with the OdW2001 and GodneZawartosci flags.
        /// It splits each record's Pozostalosc_python on commas and adds the record's mass to M_BR
        /// once per element equal to "R2". Elements are not trimmed, so "R1,R2" adds the mass once,
        /// "R2,R2" twice and "R1, R2" not at all.
        /// </summary>
        public void Pobierz_M_BR()
        {
            using (var UoW = new UnitOfWork())
            {
                foreach (var PozostaloscSrodki in xKPO_Odpady.Dane(UoW, Data2: DataDo.AddDays(+1), OdW2001: true, GodneZawartosci: true))
                {
                    var T = PozostaloscSrodki.Pozostalosc_python.Split(',');
                    foreach (var item in T)
                    {
                        if (item == "R2")
                        {
                            M_BR += PozostaloscSrodki.MasaOdpadowMg;
                        }
                    }
                }
            }
        }

        public decimal Oblicz_PoziomRecyklingu_PMTS()
        {
            // A zero UM_PMTS returns 0 instead of throwing; MR_PMTS 30 over UM_PMTS 120 gives 25.
            return UM_PMTS == 0m ? 0 : MR_PMTS / UM_PMTS * 100;
        }

        /// <summary>
        /// Adds MW times Udzial for every gmina of the active contractor whose national code is
        /// neither "111" nor "123", then adds M_OUBR and subtracts MR_PMTS, so both must be filled
        /// first. Starting from 0 with MW 10 and 8, Udzial 0.5, M_OUBR 4 and MR_PMTS 3, the result
        /// is 9 + 4 − 3 = 10.
        /// </summary>
        public void Oblicz_MW_PMTS()
        {
            using (var UoW = new UnitOfWork())
            {
                var Owe = Allemex.Programy.Srodowisko.KontrahentAktywny;
                var OweC = Owe as xKontrahent;
                foreach (var item in Allemex.Dodatki.Slowniki.Gmina.Pobierz_Gminy_db4(Owe).Where(t => t.GminaKrajowy != "111" && t.GminaKrajowy != "123"))
                {
                    var Przekierowanie = (xKontrahent)item;
                    MW_PMTS += item.MW * Udzial;
                }
                MW_PMTS = MW_PMTS + M_OUBR - MR_PMTS;
            }
        }

        /// <summary>
        /// Runs in three phases inside one UnitOfWork. First it adds mass from R2, R3, R4 and R12
        /// utilisations into M_O and M_OUBR per gmina. Then it assigns MW to every gmina in
        /// parallel, and finally it builds one PozycjaRaportu per gmina and appends it to Raport.
        /// The card list is reread for each gmina, so the first phase grows with gminas times
        /// cards.
        /// </summary>
        public void Pobierz_M_O()
        {
            using (var UoW = new UnitOfWork())
            {
                var Gminy = Allemex.Dodatki.Slowniki.Gmina.Pobierz_Gminy_db4(Allemex.Programy.Srodowisko.KontrahentAktywny);
                foreach (var gmina in Gminy)
                {
                    // Contractor whose KodEwidencji equals the gmina's. Produced-waste cards count
                    // only when its Kod equals the gmina's Kod, and storage positions add their
                    // mass to its MW.
                    var GminaNow = Allemex.Kontrahenci.xKontrahent.Lookup(UoW, CriteriaOperator.Parse("KodEwidencji=?", gmina.KodEwidencji));
                    foreach (var karta in xKEO_Rejestr.Dane(UoW, DaneMasowe: true))
                    {
                        if (true)
                        {
                            foreach (var utyli in karta.KEOPozycje.Where(qq => qq.UtylizacjaOdpadow != null && (qq.UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R2 || qq.UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R3 || qq.UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R4 || qq.UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R12)))
                            {
                                var Odpad = utyli.UtylizacjaOdpadow;
                                if (Allemex.Dat.Tak(Odpad.Miesiac))
                                {
                                    switch (karta.TypEwidencji)
                                    {
                                        case TypEwidencjiOdpadowEnum.Wyprodukowootpady:
                                            {
                                                // Produced waste counts for cards with no Odbiorca
                                                // or an Odbiorca NIP of "0000000000". The mass is
                                                // added once, and again when the utilisation month
                                                // matches DataOd's month or else DataDo's.
                                                if ((karta.Odbiorca is null || karta.Odbiorca.NIP == "0000000000") && GminaNow.Kod == gmina.Kod)
                                                {
                                                    // Kontrahent wyselekcjonowany
                                                    M_O += Odpad.MasaOdpadowMg;                                                    
                                                    if (Allemex.Dat.Miesiac(Odpad.Miesiac) == DataOd.Month)
                                                    {
                                                        M_O += Odpad.MasaOdpadowMg;
                                                    }
                                                    else if (Allemex.Dat.Miesiac(Odpad.Miesiac) == DataDo.Month)
                                                    {
                                                        M_O += Odpad.MasaOdpadowMg;
                                                    }
                                                }

                                                break;
                                            }
                                        case TypEwidencjiOdpadowEnum.Magazynowaniaodpady:
                                            {
                                                // Storage positions match on the production-place
                                                // gmina instead. M_OUBR gets the month-dependent
                                                // extra addition, while GminaNow.MW gets the mass
                                                // only once.
                                                if (Odpad.GminaMiejscaWytworzeniaOdpadow.KodEwidencji == gmina.KodEwidencji && (karta.Odbiorca is null || karta.Odbiorca.NIP == "0000000000"))
                                                {
                                                    M_OUBR += Odpad.MasaOdpadowMg;
                                                    GminaNow.MW += Odpad.MasaOdpadowMg;
                                                    
                                                    if (Allemex.Dat.Miesiac(Odpad.Miesiac) == DataOd.Month)
                                                    {
                                                        M_OUBR += Odpad.MasaOdpadowMg;
                                                    }
                                                    else if (Allemex.Dat.Miesiac(Odpad.Miesiac) == DataDo.Month)
                                                    {
                                                        M_OUBR += Odpad.MasaOdpadowMg;
                                                    }
                                                }

                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
                // Lock object for the loop below: it makes the Pobierz_MW_Gmina_Mx calls run one
                // at a time. The M_OUBR assignment and UpdateProgress run outside the lock.
                var X = new object();
                // Reads a fresh gmina list. Each gmina other than the active contractor takes its
                // MW from Pobierz_MW_Gmina_Mx, and the active one takes M_OUBR, so this loop must
                // follow the accumulation above. UpdateProgress is called once per gmina from
                // worker threads.
                Parallel.ForEach(Allemex.Dodatki.Slowniki.Gmina.Pobierz_Gminy_db4(Allemex.Programy.Srodowisko.KontrahentAktywny), (g, state) =>
                {
                    var G = g.GminaKrajowy;
                    if (g.Oid != Allemex.Programy.Srodowisko.KontrahentAktywny.Oid)
                    {

                        lock (X)
                        {
                            g.MW = Pobierz_MW_Gmina_Mx(G);
                        }
                    }
                    else
                    {
                        g.MW = M_OUBR;
                    }

                    Odpady_Procesy.UpdateProgress();
                });
                foreach (var gmina in Gminy)
                {
                    var G = gmina.GminaKrajowy;
                    var Rap = new PozycjaRaportu();
                    Rap.Gmina = gmina.NazwaGminy_;                    
                    // Quarter columns depend on how gmina.Miesiac's month compares with DataOd's
                    // month, the next two months and DataDo's month; a month matching none leaves
                    // those columns at 0. For a January-to-end-of-March range, a January row gets
                    // M_SR plus U_S in all four quarters. A February row gets nothing in KW_1 and
                    // M_SR only in KW_2 to KW_4. A March row gets M_SR only in KW_1, and in KW_2
                    // to KW_4 it gets U_S for BIO and BUD with both sums for REC.
                    if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataOd.Month)
                    {
                        Rap.KW_1_BIO = Pobierz_M_SR_Kod("20 02 01") + Pobierz_U_S("20 02 01");
                        // REC adds both sums for 15 01 01, 02, 05, 07, 04 and 09, and the nested
                        // parentheses do not change the total. A row in DataOd's month triggers 16
                        // helper calls per quarter, 64 in all, each opening its own UnitOfWork.
                        Rap.KW_1_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_1_BUD = Pobierz_M_SR_Kod("17 01 01") + Pobierz_U_S("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataDo.Month)
                    {
                        Rap.KW_1_BIO = Pobierz_M_SR_Kod("20 02 01");
                        Rap.KW_1_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_M_SR_Kod("15 01 02") + Pobierz_M_SR_Kod("15 01 05") + Pobierz_M_SR_Kod("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_M_SR_Kod("15 01 09");
                        Rap.KW_1_BUD = Pobierz_M_SR_Kod("17 01 01");
                    }

                    // When the month after DataOd's equals DataDo's month, the next-month branch
                    // is tested first and wins, so the DataDo branch is not reached for KW_2.
                    if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataOd.Month)
                    {
                        Rap.KW_2_BIO = Pobierz_M_SR_Kod("20 02 01") + Pobierz_U_S("20 02 01");
                        Rap.KW_2_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_2_BUD = Pobierz_M_SR_Kod("17 01 01") + Pobierz_U_S("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == Allemex.Dat.Miesiac(DataOd.AddMonths(1)))
                    {
                        Rap.KW_2_BIO = Pobierz_M_SR_Kod("20 02 01");
                        Rap.KW_2_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_M_SR_Kod("15 01 02") + Pobierz_M_SR_Kod("15 01 05") + Pobierz_M_SR_Kod("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_M_SR_Kod("15 01 09");
                        Rap.KW_2_BUD = Pobierz_M_SR_Kod("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataDo.Month)
                    {
                        Rap.KW_2_BIO = Pobierz_U_S("20 02 01");
                        Rap.KW_2_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_2_BUD = Pobierz_U_S("17 01 01");
                    }

                    if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataOd.Month)
                    {
                        Rap.KW_3_BIO = Pobierz_M_SR_Kod("20 02 01") + Pobierz_U_S("20 02 01");
                        Rap.KW_3_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_3_BUD = Pobierz_M_SR_Kod("17 01 01") + Pobierz_U_S("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == Allemex.Dat.Miesiac(DataOd.AddMonths(1)))
                    {
                        Rap.KW_3_BIO = Pobierz_M_SR_Kod("20 02 01");
                        Rap.KW_3_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_M_SR_Kod("15 01 02") + Pobierz_M_SR_Kod("15 01 05") + Pobierz_M_SR_Kod("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_M_SR_Kod("15 01 09");
                        Rap.KW_3_BUD = Pobierz_M_SR_Kod("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == Allemex.Dat.Miesiac(DataOd.AddMonths(2)))
                    {
                        Rap.KW_3_BIO = Pobierz_U_S("20 02 01");
                        Rap.KW_3_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_3_BUD = Pobierz_U_S("17 01 01");
                    }

                    if (Allemex.Dat.Miesiac(gmina.Miesiac) == DataOd.Month)
                    {
                        Rap.KW_4_BIO = Pobierz_M_SR_Kod("20 02 01") + Pobierz_U_S("20 02 01");
                        Rap.KW_4_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_4_BUD = Pobierz_M_SR_Kod("17 01 01") + Pobierz_U_S("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == Allemex.Dat.Miesiac(DataOd.AddMonths(1)))
                    {
                        Rap.KW_4_BIO = Pobierz_M_SR_Kod("20 02 01");
                        Rap.KW_4_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_M_SR_Kod("15 01 02") + Pobierz_M_SR_Kod("15 01 05") + Pobierz_M_SR_Kod("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_M_SR_Kod("15 01 09");
                        Rap.KW_4_BUD = Pobierz_M_SR_Kod("17 01 01");
                    }
                    else if (Allemex.Dat.Miesiac(gmina.Miesiac) == Allemex.Dat.Miesiac(DataOd.AddMonths(2)))
                    {
                        Rap.KW_4_BIO = Pobierz_U_S("20 02 01");
                        Rap.KW_4_REC = Pobierz_M_SR_Kod("15 01 01") + Pobierz_U_S("15 01 01") + (Pobierz_M_SR_Kod("15 01 02") + Pobierz_U_S("15 01 02") + (Pobierz_M_SR_Kod("15 01 05") + Pobierz_U_S("15 01 05")) + Pobierz_M_SR_Kod("15 01 07") + Pobierz_U_S("15 01 07") + Pobierz_M_SR_Kod("15 01 04") + Pobierz_U_S("15 01 04") + Pobierz_M_SR_Kod("15 01 09") + Pobierz_U_S("15 01 09"));
                        Rap.KW_4_BUD = Pobierz_U_S("17 01 01");
                    }
                    Raport.Add(Rap);
                }
            }
        }

        /// <summary>
        /// True for R2, R2b, R3 to R13, R12b, R13d_R13b and R13a; R1, the D codes, Nieznany and any
        /// unlisted value return false.
        /// </summary>
        public bool Recykling(int TypPrzekazania)
        {
            switch (TypPrzekazania)
            {
                case TypPrzekazaniaEnum.R2:
                case TypPrzekazaniaEnum.R2b:
                case TypPrzekazaniaEnum.R3:
                case TypPrzekazaniaEnum.R4:
                case TypPrzekazaniaEnum.R5:
                case TypPrzekazaniaEnum.R6:
                case TypPrzekazaniaEnum.R7:
                case TypPrzekazaniaEnum.R8:
                case TypPrzekazaniaEnum.R9:
                case TypPrzekazaniaEnum.R10:
                case TypPrzekazaniaEnum.R11:
                case TypPrzekazaniaEnum.R12:
                case TypPrzekazaniaEnum.R13:
                case TypPrzekazaniaEnum.R12b:
                case TypPrzekazaniaEnum.R13d_R13b:
                case TypPrzekazaniaEnum.R13a:
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// True only for R1 and R3 to R13; R2, R2b, R12b, R13a, R13d_R13b, Nieznany and the D codes
        /// return false. So R2 counts as recycling but not recovery, and R1 as recovery but not
        /// recycling.
        /// </summary>
        public bool Odzysk(int TypPrzekazania)
        {
            switch (TypPrzekazania)
            {
                case TypPrzekazaniaEnum.R1:
                case TypPrzekazaniaEnum.R3:
                case TypPrzekazaniaEnum.R4:
                case TypPrzekazaniaEnum.R5:
                case TypPrzekazaniaEnum.R6:
                case TypPrzekazaniaEnum.R7:
                case TypPrzekazaniaEnum.R8:
                case TypPrzekazaniaEnum.R9:
                case TypPrzekazaniaEnum.R10:
                case TypPrzekazaniaEnum.R11:
                case TypPrzekazaniaEnum.R12:
                case TypPrzekazaniaEnum.R13:
                    {
                        return true;
                    }
                case TypPrzekazaniaEnum.Nieznany:
                case TypPrzekazaniaEnum.D11_DPE:
                case TypPrzekazaniaEnum.D13:
                case TypPrzekazaniaEnum.D15:
                    {
                        return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Walks every KEO card with no Odbiorca or an Odbiorca NIP of "0000000000", skipping
        /// storage positions. It adds to MR_PMTS the mass of each utilisation whose code is
        /// recycling or recovery, and the two branches add identically. A utilisation let in only
        /// by Dat.Tak adds nothing. The month rule applies, so mass in DataOd's or DataDo's month
        /// is added twice.
        /// </summary>
        public void Pobierz_MR_PMTS()
        {
            using (var UoW = new UnitOfWork())
            {
                foreach (var karta in xKEO_Rejestr.Dane(UoW))
                {
                    if (karta.Odbiorca == null || karta.Odbiorca.NIP == "0000000000")
                    {
                        foreach (var item in karta.KEOPozycje.Where(q => q.TypEwidencji != TypEwidencjiOdpadowEnum.Magazynowaniaodpady))
                        {
                            if (item.RodzajOdpadu is null)
                            {
                                // A position without RodzajOdpadu aborts the walk with a
                                // NullReferenceException naming the card and position; earlier
                                // additions stay in MR_PMTS.
                                throw new NullReferenceException("KPO - Karta numer " + karta.NumerKarty + " pozycja numer " + item.Id + " nie ma przypisania rodzaju odpadu. Bez tego programowi nie udaje się przypisać masy do prawidłowych rekordów utylizacji.");
                            }

                            var Cel = item.UtylizacjaOdpadow;
                            if (Odzysk(Cel.SposobKodKreskowy) || Recykling(Cel.SposobKodKreskowy) || Allemex.Dat.Tak(Cel.Miesiac))
                            {
                                // With PrzenAdresat equal to MasĘnierzeczytelne, the mass comes
                                // from this card's settlement records, one addition per record;
                                // otherwise the utilisation's own MasaOdpadowMg is used.
                                if (Cel.PrzenAdresat == PrzenoszenieOdpadowUprEnum.MasĘnierzeczytelne)
                                {
                                    IEnumerable<xKPO_Odpady> Z;
                                    Z = Cel.RozliczeniaOdpady.Where(p => p.Karta == karta);
                                    foreach (var procent in Z)
                                    {
                                        if (Recykling(Cel.SposobKodKreskowy))
                                        {
                                            MR_PMTS += procent.MasaOdpadowMg;
                                            
                                            if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                            {
                                                MR_PMTS += procent.MasaOdpadowMg;
                                            }
                                            else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                            {
                                                MR_PMTS += procent.MasaOdpadowMg;
                                            }
                                        }
                                        else if (Odzysk(Cel.SposobKodKreskowy))
                                        {
                                            MR_PMTS += procent.MasaOdpadowMg;
                                            
                                            if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                            {
                                                MR_PMTS += procent.MasaOdpadowMg;
                                            }
                                            else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                            {
                                                MR_PMTS += procent.MasaOdpadowMg;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (Recykling(Cel.SposobKodKreskowy))
                                    {
                                        MR_PMTS += Cel.MasaOdpadowMg;

                                        if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                        {
                                            MR_PMTS += Cel.MasaOdpadowMg;
                                        }
                                        else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                        {
                                            MR_PMTS += Cel.MasaOdpadowMg;
                                        }
                                    }
                                    else if (Odzysk(Cel.SposobKodKreskowy))
                                    {
                                        MR_PMTS += Cel.MasaOdpadowMg;
                                        
                                        if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataOd.Month)
                                        {
                                            MR_PMTS += Cel.MasaOdpadowMg;
                                        }
                                        else if (Allemex.Dat.Miesiac(Cel.Miesiac) == DataDo.Month)
                                        {
                                            MR_PMTS += Cel.MasaOdpadowMg;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public decimal Oblicz_PoziomRecyklingu_BR()
        {
            // Returns 0 when either total is zero, which also avoids dividing by a zero M_BR;
            // MR_BR 30 over M_BR 120 gives 25.
            return M_BR == 0m ? 0 : MR_BR == 0m ? 0 : MR_BR / M_BR * 100;
        }

        /// <summary>
        /// Considers cards with no Odbiorca or the zero NIP and a zero UdzialProcentowy_, and only
        /// produced or stored positions whose utilisation code is R12b, R13a or R13d_R13b. It adds
        /// the position's own mass, not the utilisation's, and the month rule doubles positions
        /// from DataOd's or DataDo's month.
        /// </summary>
        public void Pobierz_MR_BR()
        {
            using (var UoW = new UnitOfWork())
            {
                foreach (var karta in xKEO_Rejestr.Dane(UoW))
                {
                    if ((karta.Odbiorca is null || karta.Odbiorca.NIP == "0000000000") && karta.UdzialProcentowy_ == 0m)
                    {
                        foreach (var item in karta.KEOPozycje)
                        {
                            if (item.TypEwidencji == TypEwidencjiOdpadowEnum.Wyprodukowootpady || item.TypEwidencji == TypEwidencjiOdpadowEnum.Magazynowaniaodpady)
                            {
                                var UtylizacjaOdpadow = item.UtylizacjaOdpadow;
                                if (UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R12b || UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R13a || UtylizacjaOdpadow.SposobKodKreskowy == TypPrzekazaniaEnum.R13d_R13b)
                                {
                                    MR_BR = MR_BR + item.MasaOdpadowMg;
                                    
                                    if (Allemex.Dat.Miesiac(UtylizacjaOdpadow.Miesiac) == DataOd.Month)
                                    {
                                        MR_BR = MR_BR + item.MasaOdpadowMg;
                                    }
                                    else if (Allemex.Dat.Miesiac(UtylizacjaOdpadow.Miesiac) == DataDo.Month)
                                    {
                                        MR_BR = MR_BR + item.MasaOdpadowMg;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites MW of every gmina except those coded "111" and "123" with Pobierz_MW_Gmina_Mx
        /// and adds MW times Udzial to MW_BR. It then adds M_O and subtracts MR_BR, so Pobierz_M_O
        /// and Pobierz_MR_BR must run first. With MW 6 and 4, Udzial 0.5, M_O 3 and MR_BR 2, MW_BR
        /// goes from 0 to 5 + 3 − 2 = 6.
        /// </summary>
        public void Pobierz_MW_BR()
        {
            var Owner = Allemex.Programy.Srodowisko.KontrahentAktywny;
            foreach (var item in Allemex.Dodatki.Slowniki.Gmina.Pobierz_Gminy_db4(Owner).Where(qq => qq.GminaKrajowy != "111" && qq.GminaKrajowy != "123"))
            {
                item.MW = Pobierz_MW_Gmina_Mx(item.GminaKrajowy);
                MW_BR = MW_BR + item.MW * Udzial;
            }
            MW_BR = MW_BR + M_O - MR_BR;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            // The direct cast throws InvalidCastException if the active contractor is not an
            // xKontrahent.
            var Owner = (xKontrahent)Allemex.Programy.Srodowisko.KontrahentAktywny;
            NazwaGminy = Owner.Firma;

            var KAP = new DevExpress.XtraWaitForm.ProgressPanel();
            var Waiter = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Allemex.Dokumenty.WaitForm1), true, true, false);
            
            // Both dates at DateTime's default mean no range was set, so the current month is used
            // from its first day to the day Otworz_Ostatni returns. Equal non-default dates widen
            // to that date's month, so both on the 17th become the 1st through Otworz_Ostatni.
            // Different dates are kept as they are.
            if (DataOd == DataDo && DataOd == default)
            {
                var Now = DateTime.Now;
                DataOd = new DateTime(Now.Year, Now.Month, 1);
                DataDo = Allemex.Dat.Otworz_Ostatni(DataOd);
            }
            else if (DataOd == DataDo)
            {
                DataOd = new DateTime(DataOd.Year, DataOd.Month, 1);
                DataDo = Allemex.Dat.Otworz_Ostatni(DataOd);
            }

            // All computation runs from here, after the range is fixed.
            PobierzKwartalne_Master();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The components container owns the bar manager, so disposing it releases the
                // toolbar and its editors.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  InitializeComponent 

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Year editor; IsFloatValue = false on its spin edit limits it to whole numbers.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Rok;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Banded view with a Gmina band followed by four quarter bands, each holding BIO, REC and
        /// BUD columns bound to PozycjaRaportu properties.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGmina;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_1_BIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_1_REC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_1_BUD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_2_BIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_2_REC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_2_BUD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_3_BIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_3_REC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_3_BUD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_4_BIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_4_REC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKW_4_BUD;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Rok = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGmina = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKW_1_BIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_1_REC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_1_BUD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKW_2_BIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_2_REC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_2_BUD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKW_3_BIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_3_REC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_3_BUD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKW_4_BIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_4_REC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKW_4_BUD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Rok,
                this.PrzyciskOdswiez,
                this.MenuEksportuj,
                this.barSubItem2,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemSpinEdit1 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Rok),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2) });
            this.bar1.Text = "Narzędzia";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Rok
            // 
            this.Rok.Caption = "Rok";
            this.Rok.Edit = this.repositoryItemSpinEdit1;
            this.Rok.Name = "Rok";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Drukuj";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.barSubItem2.Name = "barSubItem2";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
                this.gridBand1,
                this.gridBand2,
                this.gridBand3,
                this.gridBand4,
                this.gridBand5 });
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.colGmina,
                this.colKW_1_BIO,
                this.colKW_1_REC,
                this.colKW_1_BUD,
                this.colKW_2_BIO,
                this.colKW_2_REC,
                this.colKW_2_BUD,
                this.colKW_3_BIO,
                this.colKW_3_REC,
                this.colKW_3_BUD,
                this.colKW_4_BIO,
                this.colKW_4_REC,
                this.colKW_4_BUD });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Gmina";
            this.gridBand1.Columns.Add(this.colGmina);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // colGmina
            // 
            this.colGmina.Caption = "Gmina";
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Name = "colGmina";
            this.colGmina.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "I kwartał";
            this.gridBand2.Columns.Add(this.colKW_1_BIO);
            this.gridBand2.Columns.Add(this.colKW_1_REC);
            this.gridBand2.Columns.Add(this.colKW_1_BUD);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            // 
            // colKW_1_BIO
            // 
            this.colKW_1_BIO.Caption = "BIO";
            this.colKW_1_BIO.FieldName = "KW_1_BIO";
            this.colKW_1_BIO.Name = "colKW_1_BIO";
            this.colKW_1_BIO.Visible = true;
            // 
            // colKW_1_REC
            // 
            this.colKW_1_REC.Caption = "REC";
            this.colKW_1_REC.FieldName = "KW_1_REC";
            this.colKW_1_REC.Name = "colKW_1_REC";
            this.colKW_1_REC.Visible = true;
            // 
            // colKW_1_BUD
            // 
            this.colKW_1_BUD.Caption = "BUD";
            this.colKW_1_BUD.FieldName = "KW_1_BUD";
            this.colKW_1_BUD.Name = "colKW_1_BUD";
            this.colKW_1_BUD.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "II kwartał";
            this.gridBand3.Columns.Add(this.colKW_2_BIO);
            this.gridBand3.Columns.Add(this.colKW_2_REC);
            this.gridBand3.Columns.Add(this.colKW_2_BUD);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            // 
            // colKW_2_BIO
            // 
            this.colKW_2_BIO.Caption = "BIO";
            this.colKW_2_BIO.FieldName = "KW_2_BIO";
            this.colKW_2_BIO.Name = "colKW_2_BIO";
            this.colKW_2_BIO.Visible = true;
            // 
            // colKW_2_REC
            // 
            this.colKW_2_REC.Caption = "REC";
            this.colKW_2_REC.FieldName = "KW_2_REC";
            this.colKW_2_REC.Name = "colKW_2_REC";
            this.colKW_2_REC.Visible = true;
            // 
            // colKW_2_BUD
            // 
            this.colKW_2_BUD.Caption = "BUD";
            this.colKW_2_BUD.FieldName = "KW_2_BUD";
            this.colKW_2_BUD.Name = "colKW_2_BUD";
            this.colKW_2_BUD.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "III kwartał";
            this.gridBand4.Columns.Add(this.colKW_3_BIO);
            this.gridBand4.Columns.Add(this.colKW_3_REC);
            this.gridBand4.Columns.Add(this.colKW_3_BUD);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            // 
            // colKW_3_BIO
            // 
            this.colKW_3_BIO.Caption = "BIO";
            this.colKW_3_BIO.FieldName = "KW_3_BIO";
            this.colKW_3_BIO.Name = "colKW_3_BIO";
            this.colKW_3_BIO.Visible = true;
            // 
            // colKW_3_REC
            // 
            this.colKW_3_REC.Caption = "REC";
            this.colKW_3_REC.FieldName = "KW_3_REC";
            this.colKW_3_REC.Name = "colKW_3_REC";
            this.colKW_3_REC.Visible = true;
            // 
            // colKW_3_BUD
            // 
            this.colKW_3_BUD.Caption = "BUD";
            this.colKW_3_BUD.FieldName = "KW_3_BUD";
            this.colKW_3_BUD.Name = "colKW_3_BUD";
            this.colKW_3_BUD.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "IV kwartał";
            this.gridBand5.Columns.Add(this.colKW_4_BIO);
            this.gridBand5.Columns.Add(this.colKW_4_REC);
            this.gridBand5.Columns.Add(this.colKW_4_BUD);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            // 
            // colKW_4_BIO
            // 
            this.colKW_4_BIO.Caption = "BIO";
            this.colKW_4_BIO.FieldName = "KW_4_BIO";
            this.colKW_4_BIO.Name = "colKW_4_BIO";
            this.colKW_4_BIO.Visible = true;
            // 
            // colKW_4_REC
            // 
            this.colKW_4_REC.Caption = "REC";
            this.colKW_4_REC.FieldName = "KW_4_REC";
            this.colKW_4_REC.Name = "colKW_4_REC";
            this.colKW_4_REC.Visible = true;
            // 
            // colKW_4_BUD
            // 
            this.colKW_4_BUD.Caption = "BUD";
            this.colKW_4_BUD.FieldName = "KW_4_BUD";
            this.colKW_4_BUD.Name = "colKW_4_BUD";
            this.colKW_4_BUD.Visible = true;
            // 
            // Raport_Kwartalne_Wspolczynniki
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_Kwartalne_Wspolczynniki";
            this.Text = "Współczynniki kwartalne";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
