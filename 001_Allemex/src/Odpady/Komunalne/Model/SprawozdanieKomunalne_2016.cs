/*
 * Builds a yearly municipal waste report, split into half-years, and fills its section rows from
 * waste records read through the shared xSession.Session. Each GenerujPozycje_* method takes a
 * date range from Rok and Polrocze and picks waste codes from xKPO_Odpady by OpisOdpadu and by the
 * OpodatkWyznJest, Recykling or Odzysk flags. It then finds or creates the section row for a fixed
 * code, replaces its mass with the value from ZliczEwidencja or ZliczDokumenty, and saves it. The
 * *_dla_* variants fill a list the caller passes in, per code; they use record masses or document
 * counts, and the private DodajPozycje_* helpers add to a row's mass instead of replacing it.
 * Generuj_4C, Generuj_4F and Generuj_4G read the filled lists to set half-year and yearly totals
 * and percentage levels, so the row generators must run first. The Oblicz_* level methods read
 * fields that Pobierz_MR_PMTS, Oblicz_MW_PMTS, Pobierz_MR_BR and Pobierz_M_O set, so those must be
 * called before them.
 */
using Allemex.Dodatki.Slowniki;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// Holds all report state between calls. Each GenerujPozycje_* method searches and appends to a
    /// Dzial_* list directly, so that list must be assigned before it runs. Rows made by the
    /// non-_dla methods copy Rok, Polrocze and GminaNazwa, and rows made by GenerujPozycje_4B and
    /// GenerujPozycje_4E also copy NazwaPodmiotu.
    /// </summary>
    public class SprawozdanieKomunalne_2016
    {
        public string Okres { get; set; }
        /// <summary>
        /// Half-year selector. In the GenerujPozycje_* methods 0 gives 1 January to 30 June of Rok,
        /// and any other value gives 1 July to 31 December. Generuj_4C, Generuj_4F and Generuj_4G
        /// sum only rows whose Polrocze is 0 or 1.
        /// </summary>
        public int Polrocze { get; set; }

        /// <summary>
        /// Reporting year behind every date range. GenerujPozycje_4B and GenerujPozycje_4E count
        /// from 1 January of Rok − 3 to 31 December of Rok, and Generuj_4G uses only objects whose
        /// RokZlozenia equals Rok − 1.
        /// </summary>
        public int Rok { get; set; }
        public string GminaNazwa { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public string Adresat { get; set; }
        public string NumerRejestrowy_Gmina { get; set; }
        public string NumerRejestrowy_Marszalek { get; set; }
        public string NazwaPodmiotu { get; set; }
        public string AdresPodmiotu_Wojewodztwo { get; set; }
        public string AdresPodmiotu_Miasto { get; set; }
        public string AdresPodmiotu_KodPocztowy { get; set; }
        public string AdresPodmiotu_Ulica { get; set; }
        public string AdresPodmiotu_NrDomu { get; set; }
        public string AdresPodmiotu_NrLokalu { get; set; }
        public string OsobaSporzadzajaca_Imie { get; set; }
        public string OsobaSporzadzajaca_Nazwisko { get; set; }
        public string OsobaSporzadzajaca_Telefon { get; set; }
        public string OsobaSporzadzajaca_Fax { get; set; }
        public string OsobaSporzadzajaca_Email { get; set; }
        public DateTime DataSporzadzeniaSprawozdania { get; set; }
        public decimal Miasto_Odebrane_200301 { get; set; }
        public decimal Miasto_Skladowane_200301 { get; set; }
        public decimal Miasto_Inne_200301 { get; set; }
        public decimal Wies_Odebrane_200301 { get; set; }
        public decimal Wies_Skladowane_200301 { get; set; }
        public decimal Wies_Inne_200301 { get; set; }

        /// <summary>
        /// Read-only section II B totals, computed on each read as town plus village for the same
        /// kind of 200301 mass, e.g. 12.5 + 7.5 = 20.0. Nothing is stored, so changing either input
        /// changes the sum at once.
        /// </summary>
        public decimal Dzial_II_B_Odebrane_200301_Suma { get { return Miasto_Odebrane_200301 + Wies_Odebrane_200301; } }
        public decimal Dzial_II_B_Skladowane_200301_Suma { get { return Miasto_Skladowane_200301 + Wies_Skladowane_200301; } }
        public decimal Dzial_II_B_Inne_200301_Suma { get { return Miasto_Inne_200301 + Wies_Inne_200301; } }
        public decimal Dzial_II_C_SumaOdpadow { get; set; }
        public decimal Dzial_II_A_SumaOdpadow { get; set; }

        public decimal Dzial_II_D_SumaOdpadow { get; set; }

        public decimal Dzial_II_E_SumaOdpadow { get; set; }

        public decimal Dzial_III_Suma_ZSelektywnych { get; set; }
        public decimal Dzial_III_Suma_ZeZmieszanych { get; set; }
        /// <summary>
        /// Section 4C results written by Generuj_4C. They hold the Dzial_2C and Dzial_2A masses per
        /// half-year and for the year, plus the derived share and recycling level.
        /// </summary>
        public decimal LacznaMasaOdpadowPapierMetale_IPolrocze_4C { get; set; }
        public decimal LacznaMasaOdpadowPapierMetale_IIPolrocze_4C { get; set; }
        public decimal LacznaMasaOdpadowPapierMetale_CalyRok_4C { get; set; }
        public decimal LacznaMasaOdpadowOdebranych_IPolrocze_4C { get; set; }
        public decimal LacznaMasaOdpadowOdebranych_IIPolrocze_4C { get; set; }
        public decimal LacznaMasaOdpadowOdebranych_CalyRok_4C { get; set; }
        public decimal UdzialMorfologiczny_CalyRok_4C { get; set; }
        public decimal OsiagnietyPoziomRecyklingu_CalyRok_4C { get; set; }

        /// <summary>
        /// Section 4F results written by Generuj_4F: the prepared masses come from Dzial_2D and the
        /// collected masses from Dzial_2A, per half-year and for the year.
        /// </summary>
        public decimal LacznaMasaBudowlanychPrzygotowanych_IPolrocze_4F { get; set; }
        public decimal LacznaMasaBudowlanychPrzygotowanych_IIPolrocze_4F { get; set; }
        public decimal LacznaMasaBudowlanychPrzygotowanych_CalyRok_4F { get; set; }
        public decimal LacznaMasaBudowlanychOdebranych_IPolrocze_4F { get; set; }
        public decimal LacznaMasaBudowlanychOdebranych_IIPolrocze_4F { get; set; }
        public decimal LacznaMasaBudowlanychOdebranych_CalyRok_4F { get; set; }
        public decimal OsiagnietyPoziomRecyklingu_CalyRok_4F { get; set; }
        /// <summary>
        /// Written by Generuj_4G. The 1995 baseline is built from xKEO surface data, the half-year
        /// masses are Dzial_4b sums, and the level divides the yearly mass by the baseline.
        /// </summary>
        public decimal MasaOdpadowBiodegradowalnych1995_CalyRok { get; set; }
        public decimal MasaOdpadowBiodegradowalnych_IPolrocze { get; set; }
        public decimal MasaOdpadowBiodegradowalnych_IIPolrocze { get; set; }
        public decimal MasaOdpadowBiodegradowalnych_CalyRok { get; set; }
        public decimal OsiagnietyPoziomOgraniczeniaBiodegradowalnych_CalyRok { get; set; }

        public int LiczbaWlascicieliNieruchomosci_IPolrocze { get; set; }
        public int LiczbaWlascicieliNieruchomosci_IIPolrocze { get; set; }

        /// <summary>
        /// Row lists per report section. The generators look rows up by code and by Instalacja,
        /// Metoda or Skladowisko, append newly saved rows, and the totalling methods sum their Masa
        /// values.
        /// </summary>
        public List<SprawozdanieKomunalne_2016_2A> Dzial_2A { get; set; }
        public List<SprawozdanieKomunalne_2016_2C> Dzial_2C { get; set; }
        public List<SprawozdanieKomunalne_2016_2D> Dzial_2D { get; set; }
        public List<SprawozdanieKomunalne_2016_2E> Dzial_2E { get; set; }
        public List<SprawozdanieKomunalne_2016_3> Dzial_3 { get; set; }
        public List<SprawozdanieKomunalne_2016_4a> Dzial_4a { get; set; }
        public List<SprawozdanieKomunalne_2016_4b> Dzial_4b { get; set; }
        public List<SprawozdanieKomunalne_2016_4d> Dzial_4d { get; set; }
        public List<SprawozdanieKomunalne_2016_4e> Dzial_4e { get; set; }

        public decimal UlegajaceBiodegradacji { get; set; }
        /// <summary>
        /// Total of all Dzial_2A masses, set by Pobierz_M_O and used as the divisor in
        /// Oblicz_PoziomRecyklingu_BR.
        /// </summary>
        decimal M_O;
        public decimal OUBR { get; set; }
        public decimal M_OUBR_I { get; set; }
        public decimal M_OUBR_II { get; set; }
        public decimal M_OUBR { get; set; }

        public decimal U_M;
        public decimal M_MR_I { get; set; }
        public decimal M_MR_II { get; set; }
        /// <summary>
        /// Gate for Oblicz_PoziomRecyklingu_PMTS: at 0 or below the level is 0. Above 0 it also
        /// enters the divisor when MW_PMTS is not positive.
        /// </summary>
        decimal UM_PMTS;
        /// <summary>
        /// Sum of all Dzial_4a and Dzial_4b masses, set by Pobierz_MR_PMTS.
        /// </summary>
        decimal MR_PMTS;
        /// <summary>
        /// Dzial_2A total minus Dzial_2C total, set by Oblicz_MW_PMTS; it goes negative when 2C
        /// holds more mass than 2A.
        /// </summary>
        decimal MW_PMTS;
        public decimal M_MR { get; set; }

        public decimal U_W;
        /// <summary>
        /// Filled in Mg by Pobierz_MR_WR_KEO. M_WR_II takes the returned amounts for codes 200102
        /// and 200201, and M_WR_I takes any other key.
        /// </summary>
        public decimal M_WR_I { get; set; }
        public decimal M_WR_II { get; set; }
        public decimal M_WR { get; set; }
        /// <summary>
        /// Sum of Dzial_4d and Dzial_4e masses, set by Pobierz_MR_BR; Oblicz_PoziomRecyklingu_BR
        /// returns 0 unless this is above 0.
        /// </summary>
        decimal MR_BR;
        /// <summary>
        /// Sum of Dzial_2D masses, set by Pobierz_MW_BR.
        /// </summary>
        decimal MW_BR;
        /// <summary>
        /// Set by Pobierz_M_BR. M_BR_I sums the Dzial_2A rows whose code is in
        /// KodyPapierMetalTworzywa, M_BR_II is 80% of the 200301 rows, and M_BR is their sum.
        /// </summary>
        public decimal M_BR_I { get; set; }
        public decimal M_BR_II { get; set; }
        public decimal M_BR { get; set; }

        public decimal PR;

        /// <summary>
        /// Converts an amount to Mg. The unit text Mg or MG returns the amount unchanged; any other
        /// text, including mg, kg or null, divides by 1000, e.g. 2500 with kg gives 2.5.
        /// </summary>
        decimal MasaMg(decimal Ilosc, string Jednostka)
        {
            if (Jednostka == "Mg" || Jednostka == "MG")
                return Ilosc;
            else return Ilosc / (decimal)1000.0;
        }

        /// <summary>
        /// Builds the display key by joining isControlNumer and Nazwa with a tilde; a null
        /// installation yields the text brak instead of throwing.
        /// </summary>
        string NazwaInstalacji(Instalacja Instalacja)
        {
            if (Instalacja == null)
                return "brak";
            return Instalacja.isControlNumer + "~" + Instalacja.Nazwa;
        }
        /// <summary>
        /// Same format and the same null handling, for a target installation.
        /// </summary>
        string NazwaInstalacji(InstalacjaDocelowa Instalacja)
        {
            if (Instalacja == null)
                return "brak";
            return Instalacja.isControlNumer + "~" + Instalacja.Nazwa;
        }

        /// <summary>
        /// Looks the code up in xDWOdpady through the shared session. An unknown code counts as not
        /// biodegradable, and a known code counts only when its Opis equals OpodatkNotNull exactly
        /// (case-sensitive).
        /// </summary>
        bool UlegaBiodegradacji(string KodOdpadu)
        {
            xDWOdpady KodOdpaduO = xDWOdpady.GetKodOdpadu(xSession.Session, KodOdpadu);
            if (KodOdpaduO == null) return false;
            return KodOdpaduO.Opis == "OpodatkNotNull";
        }
        /// <summary>
        /// Returns the Recykling flag of the transfer type with this number; a number with no
        /// matching TypPrzekazaniaNumeric gives false.
        /// </summary>
        bool Recykling(int TypPrzekazania)
        {
            TypPrzekazaniaNumeric TypP = TypPrzekazaniaNumeric.GetTypPrzekazaniaNumeric(xSession.Session, TypPrzekazania);
            if (TypP == null) return false;
            return TypP.Recykling;
        }
        /// <summary>
        /// Same lookup as Recykling but returns the Odzysk flag; an unknown type number gives
        /// false.
        /// </summary>
        bool Odzysk(int TypPrzekazania)
        {
            TypPrzekazaniaNumeric TypP = TypPrzekazaniaNumeric.GetTypPrzekazaniaNumeric(xSession.Session, TypPrzekazania);
            if (TypP == null) return false;
            return TypP.Odzysk;
        }

        /// <summary>
        /// Fills section 2A for the current Polrocze with five fixed rows: 200108, 200303, 200301,
        /// 200399 and 200201. Each row is set to a fresh ZliczEwidencja value for the half-year,
        /// not added to, so running it twice for the same half leaves the same masses.
        /// </summary>
        public void GenerujPozycje_2A()
        {
            DateTime OdData;
            DateTime DoData;
            // Polrocze 0 gives 1 January to 30 June. Any other value, not only 1, gives 1 July to
            // 31 December of Rok.
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            List<string> KodyKomunalne;
            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200108"; Instalacja = ""; Metoda = "";
            // Unlike the other sections, this match includes Polrocze, so 2A keeps separate rows
            // per half-year and Generuj_4C can total them by half. FirstOrDefault runs the
            // predicate at once, so reassigning the captured locals later does not change this
            // lookup.
            SprawozdanieKomunalne_2016_2A xPozycja = Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda && p.Polrocze == Polrocze).FirstOrDefault();
            // A missing row is created with mass 0, saved, and appended to Dzial_2A, so the next
            // run finds it instead of adding a duplicate.
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2A.Add(xPozycja);
            }
            // Rows 200108 and 200303 are each counted from their own code only.
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, new List<string>() { KodOdpadu }, OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda && p.Polrocze == Polrocze).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2A.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, new List<string>() { KodOdpadu }, OdData, DoData);
            xPozycja.Save();

            // Codes described as odpad komunalny or bio with OpodatkWyznJest set feed row 200301.
            // The 200399 block below takes the same descriptions with the flag cleared, so
            // together the two rows split those codes by that flag.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda && p.Polrocze == Polrocze).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2A.Add(xPozycja);
            }
            // This is an assignment, not an addition: the value replaces whatever mass the row
            // held, including mass added earlier by DodajPozycje_2A.
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda && p.Polrocze == Polrocze).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2A.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


            // Row 200201 uses only codes described as bio, whatever OpodatkWyznJest holds.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda && p.Polrocze == Polrocze).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2A.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Adds mass to the 2A row for a code, creating it with mass 0 when missing. The match
        /// ignores Polrocze, and a new row takes this instance's Polrocze. Calls for one code
        /// therefore add into the first matching row: masses 1.2 and 0.8 give 2.0, and repeating
        /// both calls gives 4.0.
        /// </summary>
        private void DodajPozycje_2A(Session sesja, List<SprawozdanieKomunalne_2016_2A> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {
            SprawozdanieKomunalne_2016_2A xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(sesja);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }
            // This adds rather than replaces, so the caller must start from a list without these
            // rows, or one record is counted twice.
            xPozycja.Masa += Masa;
            xPozycja.Save();
        }

        /// <summary>
        /// Fills a 2A list passed in by the caller, for the 4C or 4F tables, from xKPO_Odpady
        /// record masses. Each recycled record with OpodatkWyznJest set adds its Masa under its own
        /// code, and recycled records with the flag cleared are totalled into one 200399 row.
        /// Budowlane picks the description: false takes odpad komunalny and bio, true takes inny
        /// niż komunalny.
        /// </summary>
        public void GenerujPozycje_2A_dla_4C_4F(List<SprawozdanieKomunalne_2016_2A> Lista, int PolroczeP, bool Budowlane)
        {
            DateTime OdData;
            DateTime DoData;
            if (PolroczeP == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio" || (p.OpisOdpadu == "inny niż komunalny" && Budowlane)).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            // Without braces the if/else spans each whole foreach, so one loop or the other runs,
            // never both. Masses come from each record's Masa field, and rows created by
            // DodajPozycje_2A carry this instance's Polrocze.
            if (!Budowlane)
                foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
                {
                    DodajPozycje_2A(xSession.Session, Lista, QOdpad.OdpadyPozycje_Kod, "", "", QOdpad.Masa);
                }
            else
                foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "inny niż komunalny") && p.Recykling == true && p.OpodatkWyznJest == true))
                {
                    DodajPozycje_2A(xSession.Session, Lista, QOdpad.OdpadyPozycje_Kod, "", "",  QOdpad.Masa);
                }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            decimal Masa;
            Masa = 0;
            // The 200399 total takes the same description as above but with OpodatkWyznJest false,
            // e.g. records of 0.5 and 1.25 give 1.75. With no matching records it stays 0.
            if (Budowlane)
                foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "inny niż komunalny") && p.Recykling == true && p.OpodatkWyznJest == false))
                {
                    Masa += QOdpad.Masa;
                }
            else
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false))
            {
                Masa += QOdpad.Masa;
            }


            // The match ignores Polrocze, so an existing 200399 row in the list is reused whatever
            // half it was created for.
            SprawozdanieKomunalne_2016_2A xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2A(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }

            // The total is set, not added, so the 200399 row reflects only this call's total even
            // if the list already held one.
            xPozycja.Masa = Masa;
            xPozycja.Save();
        }

        /// <summary>
        /// Fills section 2C with the same five codes as 2A, but every code list is limited to
        /// recycled codes (Recykling true). Rows 200108 and 200303 use the whole recycled, flagged
        /// list rather than their own code.
        /// </summary>
        public void GenerujPozycje_2C()
        {
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            // Recycled odpad komunalny or bio codes with OpodatkWyznJest set; the list is queried
            // again with the same filter before row 200301.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true && p.Recykling == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200108"; Instalacja = ""; Metoda = "";
            // The match ignores Polrocze, so one row per code is kept. A run for the other half
            // finds the existing row, overwrites its mass, and leaves the Polrocze it was created
            // with.
            SprawozdanieKomunalne_2016_2C xPozycja = Dzial_2C.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2C.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2C.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2C.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true && p.Recykling == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2C.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2C.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            // Recycled codes with OpodatkWyznJest cleared feed row 200399.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false && p.Recykling == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2C.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2C.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


            // Row 200201 takes all recycled odpad komunalny and bio codes, whatever
            // OpodatkWyznJest holds.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2C.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2C.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Adds mass to the 2C row for a code, creating a zero-mass row with this instance's
        /// Polrocze when none matches; repeated calls keep adding.
        /// </summary>
        private void DodajPozycje_2C(Session sesja, List<SprawozdanieKomunalne_2016_2C> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {
            SprawozdanieKomunalne_2016_2C xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(sesja);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }
            xPozycja.Masa += Masa;
            xPozycja.Save();
        }

        /// <summary>
        /// Fills a 2C list passed in by the caller from xKPO_Odpady record masses. Each recycled,
        /// flagged odpad komunalny or bio record adds its Masa under its own code, and the
        /// unflagged ones are totalled into row 200399. Masses are read straight from the record
        /// fields.
        /// </summary>
        public void GenerujPozycje_2C_dla4C(List<SprawozdanieKomunalne_2016_2C> Lista, int PolroczeP)
        {
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
            {
                DodajPozycje_2C(xSession.Session, Lista, QOdpad.OdpadyPozycje_Kod, "", "", QOdpad.Masa);
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            decimal Masa;
            Masa = 0;
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false))
            {
                Masa += QOdpad.Masa;
            }

            SprawozdanieKomunalne_2016_2C xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2C(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }

            // The 200399 total replaces the row's mass, while the per-code rows above are
            // accumulated.
            xPozycja.Masa = Masa;
            xPozycja.Save();
        }



        /// <summary>
        /// Fills section 2D with the five fixed codes, like 2A, but every code list is limited to
        /// records with Odzysk set. Each mass is a fresh ZliczEwidencja value for the half-year.
        /// </summary>
        public void GenerujPozycje_2D()
        {
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            // Rows 200108 and 200303 both use the whole list of odpad komunalny or bio codes with
            // Odzysk set, not just their own code.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Odzysk == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200108";
            Instalacja = "";
            Metoda = "";
            // As in 2C, the match ignores Polrocze, so one row per code is reused across
            // half-years.
            SprawozdanieKomunalne_2016_2D xPozycja = Dzial_2D.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2D.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2D.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2D.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            // Row 200301 narrows the Odzysk codes to those with OpodatkWyznJest set, and row
            // 200399 below to those with it cleared.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true && p.Odzysk == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2D.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2D.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false && p.Odzysk == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2D.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2D.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


            // Row 200201 takes every Odzysk code of the two descriptions.
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Odzysk == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2D.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2D.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Adds mass to the 2D row for a code, creating it with mass 0 and this instance's Polrocze
        /// when missing.
        /// </summary>
        private void DodajPozycje_2D(Session sesja, List<SprawozdanieKomunalne_2016_2D> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {
            SprawozdanieKomunalne_2016_2D xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(sesja);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }
            xPozycja.Masa += Masa;
            xPozycja.Save();
        }


        /// <summary>
        /// Builds 2D entries for the 4C table from record masses, filtered by Odzysk instead of
        /// Recykling. Each flagged record adds its Masa under its code, and the unflagged ones sum
        /// into 200399, which is set rather than added.
        /// </summary>
        public void GenerujPozycje_2D_dla4C(List<SprawozdanieKomunalne_2016_2D> Lista, int PolroczeP)
        {
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Odzysk == true && p.OpodatkWyznJest == true))
            {
                DodajPozycje_2D(xSession.Session, Lista, QOdpad.OdpadyPozycje_Kod, "", "", QOdpad.Masa);
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            decimal Masa;
            Masa = 0;
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Odzysk == true && p.OpodatkWyznJest == false))
            {
                Masa += QOdpad.Masa;
            }

            SprawozdanieKomunalne_2016_2D xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2D(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }

            xPozycja.Masa = Masa;
            xPozycja.Save();
        }


        /// <summary>
        /// Fills section 2E with the five fixed codes. Unlike 2C and 2D, no Recykling or Odzysk
        /// filter applies: 200108, 200303 and 200201 use all odpad komunalny and bio codes, and
        /// 200301 and 200399 split them by OpodatkWyznJest.
        /// </summary>
        public void GenerujPozycje_2E()
        {
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            // All odpad komunalny and bio codes, with no flag filter, feed rows 200108 and 200303.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200108";
            Instalacja = "";
            Metoda = "";
            // The match ignores Polrocze, as in 2C and 2D.
            SprawozdanieKomunalne_2016_2E xPozycja = Dzial_2E.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2E.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2E.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2E.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2E.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2E.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2E.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2E.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio")).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_2E.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_2E.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


        }
        /// <summary>
        /// Adds mass to the 2E row for a code, creating a zero-mass row with this instance's
        /// Polrocze when missing; calls accumulate.
        /// </summary>
        private void DodajPozycje_2E(Session sesja, List<SprawozdanieKomunalne_2016_2E> Lista, string KodOdpadu, string Instalacja, string Metoda, decimal Masa)
        {
            SprawozdanieKomunalne_2016_2E xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(sesja);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }
            xPozycja.Masa += Masa;
            xPozycja.Save();
        }

        /// <summary>
        /// Builds 2E entries for the 4F table from recycled odpad komunalny and bio record masses.
        /// Flagged records add per code, and unflagged ones are totalled into row 200399, whose
        /// mass is set, not added.
        /// </summary>
        public void GenerujPozycje_2E_dla_4F(List<SprawozdanieKomunalne_2016_2E> Lista, int PolroczeP)
        {
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
            {
                DodajPozycje_2E(xSession.Session, Lista, QOdpad.OdpadyPozycje_Kod, "", "", QOdpad.Masa);
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            decimal Masa;
            Masa = 0;
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false))
            {
                Masa += QOdpad.Masa;
            }

            SprawozdanieKomunalne_2016_2E xPozycja = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_2E(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }

            xPozycja.Masa = Masa;
            xPozycja.Save();
        }



        /// <summary>
        /// Fills section 3 with three rows. 200203 gets MasaZSelektywnych and 200301 gets
        /// MasaZeZmieszanych, both from ZliczEwidencja over odpad komunalny codes only, with bio
        /// excluded. 190501 gets MasaZeZmieszanych from documents of the kind poleceniebalastowy.
        /// </summary>
        public void GenerujPozycje_3()
        {
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }

            // Z selektywnych!
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny").Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu = "200203";
            string Instalacja = "";
            string Skladowisko = "";
            // Rows match on code, Instalacja and Skladowisko, not on Polrocze. A new row starts
            // with both masses at 0, and each block sets only one of them.
            SprawozdanieKomunalne_2016_3 xPozycja = Dzial_3.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Skladowisko == Skladowisko).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_3(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.MasaZeZmieszanych = 0;
                xPozycja.MasaZSelektywnych = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Skladowisko = Skladowisko;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_3.Add(xPozycja);
            }
            xPozycja.MasaZSelektywnych = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            //Z Zmieszanych
            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny").Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200301";
            Instalacja = "";
            Skladowisko = "";
            xPozycja = Dzial_3.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Skladowisko == Skladowisko).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_3(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.MasaZeZmieszanych = 0;
                xPozycja.MasaZSelektywnych = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Skladowisko = Skladowisko;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_3.Add(xPozycja);
            }
            // This uses the same code list and dates as the 200203 row, so both rows carry the
            // same value for the half-year, one in each mass column.
            xPozycja.MasaZeZmieszanych = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            //Z Balastu
            KodyKomunalne = new List<string>() { "190501", "190503", "190604", "200102", "200201", "200303", "200203", "200301" };
            // The balast row uses a fixed list of eight codes instead of a query result, and its
            // MasaZSelektywnych keeps whatever value it had.
            KodOdpadu = "190501";
            Instalacja = "";
            Skladowisko = "";
            xPozycja = Dzial_3.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Skladowisko == Skladowisko).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_3(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.MasaZeZmieszanych = 0;
                xPozycja.MasaZSelektywnych = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Skladowisko = Skladowisko;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_3.Add(xPozycja);
            }
            // ZliczDokumenty filters by document kind as well as by codes and dates, and the
            // result replaces the row's previous MasaZeZmieszanych.
            xPozycja.MasaZeZmieszanych = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "poleceniebalastowy", OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Adds both masses to the 200203 section 3 row for the given Instalacja and Skladowisko,
        /// creating it with zeros and this instance's Polrocze when missing. The code is fixed, so
        /// every call lands on a 200203 row.
        /// </summary>
        private void DodajPozycje_3(Session sesja, List<SprawozdanieKomunalne_2016_3> Lista, decimal MasaZSelektywnych, decimal MasaZeZmieszanych, string Instalacja, string Skladowisko)
        {
            SprawozdanieKomunalne_2016_3 xPozycja = Lista.Where(p => p.KodOdpadu == "200203" && p.Instalacja == Instalacja && p.Skladowisko == Skladowisko).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_3(sesja);
                xPozycja.KodOdpadu = "200203";
                xPozycja.MasaZeZmieszanych = 0;
                xPozycja.MasaZSelektywnych = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Skladowisko = Skladowisko;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Lista.Add(xPozycja);
            }
            xPozycja.MasaZSelektywnych += MasaZSelektywnych;
            xPozycja.MasaZeZmieszanych += MasaZeZmieszanych;
            xPozycja.Save();
        }

        /// <summary>
        /// Fills section 4A with the five fixed codes, each from ZliczDokumenty over pzp documents
        /// for the half-year. The code lists follow 2E: all odpad komunalny and bio codes for
        /// 200108, 200303 and 200201, split by OpodatkWyznJest for 200301 and 200399.
        /// </summary>
        public void GenerujPozycje_4A()
        {
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            // This first list, every odpad komunalny and bio code, serves rows 200108 and 200303.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu;
            string Instalacja;
            string Kraj;
            string Metoda;

            KodOdpadu = "200108";
            Instalacja = "";
            Kraj = "";
            Metoda = "";
            // The match uses code, Instalacja and Metoda only, and new rows get an empty Kraj.
            SprawozdanieKomunalne_2016_4a xPozycja = Dzial_4a.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Kraj = "";
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4a.Add(xPozycja);
            }
            // The mass becomes the value ZliczDokumenty returns for pzp documents in the
            // half-year, replacing the previous mass.
            xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Kraj = "";
            Metoda = "";
            xPozycja = Dzial_4a.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Kraj = "";
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4a.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Kraj = "";
            Metoda = "";
            xPozycja = Dzial_4a.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Kraj = "";
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4a.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Kraj = "";
            Metoda = "";
            xPozycja = Dzial_4a.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Kraj = "";
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4a.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja.Save();


            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio")).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Kraj = "";
            Metoda = "";
            xPozycja = Dzial_4a.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Kraj = "";
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4a.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Builds 4A entries for the 4C table from pzp documents in the PolroczeP half-year. Each
        /// recycled, flagged odpad komunalny or bio record sets the row for its own code, and the
        /// unflagged codes are then counted together into row 200399. Rows created here take
        /// PolroczeP and get no NumerRejestrowy.
        /// </summary>
        public void GenerujPozycje_4A_dla4C(List<SprawozdanieKomunalne_2016_4a> Lista, int PolroczeP)
        {
            DateTime OdData;
            DateTime DoData;
            if (PolroczeP == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
            {
                // Matches on code with empty Instalacja, Metoda and Kraj, so several records with
                // the same code reuse one row.
                SprawozdanieKomunalne_2016_4a xPozycja = Lista.Where(p => p.KodOdpadu == QOdpad.OdpadyPozycje_Kod && p.Instalacja == "" && p.Metoda == "" && p.Kraj == "").FirstOrDefault();
                if (xPozycja == null)
                {
                    xPozycja = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                    xPozycja.KodOdpadu = QOdpad.OdpadyPozycje_Kod;
                    xPozycja.Masa = 0;
                    xPozycja.Instalacja = "";
                    xPozycja.Metoda = "";
                    xPozycja.Polrocze = PolroczeP;
                    xPozycja.Kraj = "";
                    xPozycja.Rok = Rok;
                    xPozycja.Save();
                    Lista.Add(xPozycja);
                }
                // The value is for this record's code alone and replaces the mass, so duplicate
                // records of one code set the same value again instead of adding.
                xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, new List<string>() { QOdpad.OdpadyPozycje_Kod }, "pzp", OdData, DoData);
                xPozycja.Save();
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            // Unflagged recycled codes are counted in one ZliczDokumenty call for row 200399,
            // whose lookup does not check Kraj.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            SprawozdanieKomunalne_2016_4a xPozycja2 = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja2 == null)
            {
                xPozycja2 = new SprawozdanieKomunalne_2016_4a(xSession.Session);
                xPozycja2.KodOdpadu = KodOdpadu;
                xPozycja2.Masa = 0;
                xPozycja2.Instalacja = Instalacja;
                xPozycja2.Metoda = Metoda;
                xPozycja2.Polrocze = PolroczeP;
                xPozycja2.Kraj = "";
                xPozycja2.Rok = Rok;
                xPozycja2.Save();
                Lista.Add(xPozycja2);
            }
            xPozycja2.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja2.Save();


        }

        /// <summary>
        /// Fills section 4B with a single 200201 row from ZliczEwidencja over four calendar years
        /// ending with Rok; a new row also stores NazwaPodmiotu.
        /// </summary>
        public void GenerujPozycje_4B()
        {
            // Only codes described as bio are used; odpad komunalny codes are left out.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            SprawozdanieKomunalne_2016_4b xPozycja = Dzial_4b.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4b(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.NazwaPodmiotu = this.NazwaPodmiotu;
                xPozycja.Save();
                Dzial_4b.Add(xPozycja);
            }
            // For Rok 2016 this counts from 1 January 2013 to 31 December 2016. The value replaces
            // the mass, so reruns do not add up.
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, new DateTime(Rok - 3, 1, 1), new DateTime(Rok, 12, 31));
            xPozycja.Save();
        }

        /// <summary>
        /// Computes the 4C totals from rows already in Dzial_2C and Dzial_2A, so the 2A and 2C
        /// generators must run first for both half-years.
        /// </summary>
        public void Generuj_4C()
        {
            // Only rows with Polrocze 0 or 1 are summed; rows with any other value are left out of
            // every total here.
            decimal MasaPMT_Ogolem_I_Polrocze = Dzial_2C.Where(p => p.Polrocze == 0).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_II_Polrocze = Dzial_2C.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_Rok = MasaPMT_Ogolem_I_Polrocze + MasaPMT_Ogolem_II_Polrocze;

            decimal MasaOdpadowOdebranych_I_Polrocze = Dzial_2A.Where(p => p.Polrocze == 0).Sum(p => p.Masa);
            decimal MasaOdpadowOdebranych_II_Polrocze = Dzial_2A.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            decimal MasaOdpadowOdebranych_Rok = MasaOdpadowOdebranych_I_Polrocze + MasaOdpadowOdebranych_II_Polrocze;

            // This is the same yearly 2A total halved, e.g. 120 + 130 = 250 gives 125.
            decimal UdzialMorfologiczny_Rok = Dzial_2A.Where(p => p.Polrocze == 0).Sum(p => p.Masa) + Dzial_2A.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            UdzialMorfologiczny_Rok = UdzialMorfologiczny_Rok / 2;

            decimal Poziom = 0;
            // With no collected mass the level stays 0 instead of dividing by zero. Example: 2C 30
            // + 20 = 50 and 2A 250; 50 / 0.80 = 62.5, 62.5 / 250 = 0.25, times 100 = 25.
            if (MasaOdpadowOdebranych_Rok > 0)
                Poziom = ((MasaPMT_Ogolem_Rok / (decimal)0.80) / MasaOdpadowOdebranych_Rok) * 100;

            LacznaMasaOdpadowPapierMetale_IPolrocze_4C = MasaPMT_Ogolem_I_Polrocze;
            LacznaMasaOdpadowPapierMetale_IIPolrocze_4C = MasaPMT_Ogolem_II_Polrocze;
            LacznaMasaOdpadowPapierMetale_CalyRok_4C = MasaPMT_Ogolem_Rok;

            LacznaMasaOdpadowOdebranych_IPolrocze_4C = MasaOdpadowOdebranych_I_Polrocze;
            LacznaMasaOdpadowOdebranych_IIPolrocze_4C = MasaOdpadowOdebranych_II_Polrocze;
            LacznaMasaOdpadowOdebranych_CalyRok_4C = MasaOdpadowOdebranych_Rok;

            UdzialMorfologiczny_CalyRok_4C = UdzialMorfologiczny_Rok;
            OsiagnietyPoziomRecyklingu_CalyRok_4C = Poziom;

            // OrderBy is stable and ToList creates new lists, so Dzial_2A and Dzial_2C now point
            // to new instances with first-half rows first. Code holding the old lists does not see
            // later additions.
            Dzial_2A = Dzial_2A.OrderBy(p => p.Polrocze).ToList<SprawozdanieKomunalne_2016_2A>();
            Dzial_2C = Dzial_2C.OrderBy(p => p.Polrocze).ToList<SprawozdanieKomunalne_2016_2C>();
        }

        /// <summary>
        /// /Odpady zebrane
        /// </summary>
        public void GenerujPozycje_4D()
        {
            // Fills section 4D with the five fixed codes from ZliczEwidencja over the half-year,
            // using the same code lists as 2E and 4A.
            DateTime OdData;
            DateTime DoData;
            if (Polrocze == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }

            // All odpad komunalny and bio codes feed rows 200108 and 200303, and each value
            // replaces any previous mass.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            string KodOdpadu;
            string Instalacja;
            string Metoda;

            KodOdpadu = "200108";
            Instalacja = "";
            Metoda = "";
            SprawozdanieKomunalne_2016_4d xPozycja = Dzial_4d.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4d.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodOdpadu = "200303";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_4d.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4d.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == true).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200301";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_4d.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4d.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();

            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();
            KodOdpadu = "200399";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_4d.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4d.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();


            KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio")).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            KodOdpadu = "200201";
            Instalacja = "";
            Metoda = "";
            xPozycja = Dzial_4d.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                xPozycja.Polrocze = Polrocze;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.Save();
                Dzial_4d.Add(xPozycja);
            }
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, OdData, DoData);
            xPozycja.Save();
        }

        /// <summary>
        /// Builds 4D entries for the 4F table from pzp documents in the PolroczeP half-year: one
        /// row per recycled, flagged code, plus row 200399 for the unflagged codes. Rows created
        /// here take PolroczeP and get no NumerRejestrowy.
        /// </summary>
        public void GenerujPozycje_4D_dla4F(List<SprawozdanieKomunalne_2016_4d> Lista, int PolroczeP)
        {
            DateTime OdData;
            DateTime DoData;
            if (PolroczeP == 0)
            {
                OdData = new DateTime(Rok, 1, 1);
                DoData = new DateTime(Rok, 6, 30);
            }
            else
            {
                OdData = new DateTime(Rok, 7, 1);
                DoData = new DateTime(Rok, 12, 31);
            }
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
            {
                // Matches on code with empty Instalacja and Metoda. The value for that code
                // replaces the mass, so repeated records of one code give the same value.
                SprawozdanieKomunalne_2016_4d xPozycja = Lista.Where(p => p.KodOdpadu == QOdpad.OdpadyPozycje_Kod && p.Instalacja == "" && p.Metoda == "").FirstOrDefault();
                if (xPozycja == null)
                {
                    xPozycja = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                    xPozycja.KodOdpadu = QOdpad.OdpadyPozycje_Kod;
                    xPozycja.Masa = 0;
                    xPozycja.Instalacja = "";
                    xPozycja.Metoda = "";
                    xPozycja.Polrocze = PolroczeP;
                    xPozycja.Rok = Rok;
                    xPozycja.Save();
                    Lista.Add(xPozycja);
                }
                xPozycja.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, new List<string>() { QOdpad.OdpadyPozycje_Kod }, "pzp", OdData, DoData);
                xPozycja.Save();
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false).Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            SprawozdanieKomunalne_2016_4d xPozycja2 = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja2 == null)
            {
                xPozycja2 = new SprawozdanieKomunalne_2016_4d(xSession.Session);
                xPozycja2.KodOdpadu = KodOdpadu;
                xPozycja2.Masa = 0;
                xPozycja2.Instalacja = Instalacja;
                xPozycja2.Metoda = Metoda;
                xPozycja2.Polrocze = PolroczeP;
                xPozycja2.Rok = Rok;
                xPozycja2.Save();
                Lista.Add(xPozycja2);
            }
            xPozycja2.Masa = xKPO_Odpady.ZliczDokumenty(true, xSession.Session, KodyKomunalne, "pzp", OdData, DoData);
            xPozycja2.Save();


        }

        /// <summary>
        /// Odpady przekazane
        /// </summary>
        public void GenerujPozycje_4E()
        {
            // Fills section 4E with one 200201 row: bio codes counted over the four years ending
            // with Rok, of which 30% is kept.
            List<string> KodyKomunalne = xSession.Session.Query<xKPO_Odpady>().Where(p => p.OpisOdpadu == "bio").Select(p => p.OdpadyPozycje_Kod).ToList<string>();

            string KodOdpadu;
            string Instalacja;
            string InstalacjaNazwa;
            string Metoda;

            KodOdpadu = "200201";
            Instalacja = "";
            InstalacjaNazwa = "";
            Metoda = "";
            // The match is on code only, so an existing 200201 row is reused whatever its other
            // fields hold.
            SprawozdanieKomunalne_2016_4e xPozycja = Dzial_4e.Where(p => p.KodOdpadu == KodOdpadu).FirstOrDefault();
            if (xPozycja == null)
            {
                xPozycja = new SprawozdanieKomunalne_2016_4e(xSession.Session);
                xPozycja.KodOdpadu = KodOdpadu;
                xPozycja.Masa = 0;
                xPozycja.Instalacja = Instalacja;
                xPozycja.Metoda = Metoda;
                // Polrocze 2 lies outside the 0 and 1 filters used elsewhere in this class, so
                // half-year sums never include this row, while Pobierz_MR_BR sums every Dzial_4e
                // row.
                xPozycja.Polrocze = 2;
                xPozycja.Rok = Rok;
                xPozycja.NumerRejestrowy = GminaNazwa;
                xPozycja.NazwaPodmiotu = NazwaPodmiotu;
                // The fixed descriptive values and the transfer date of 1 January of Rok − 3 are
                // written only when the row is first created.
                xPozycja.InstalacjaNazwa = "Kompostownie";
                xPozycja.SposobOdzysku = "odzysk komunalny - R3";
                xPozycja.DataPrzekazaniaInstalacji = new DateTime(Rok - 3, 1, 1);
                xPozycja.Save();
                Dzial_4e.Add(xPozycja);
            }
            // Example: a value of 40 gives 40 × 0.3 = 12.0. The product replaces the mass, so
            // reruns give the same value.
            xPozycja.Masa = xKPO_Odpady.ZliczEwidencja(true, xSession.Session, KodyKomunalne, new DateTime(Rok - 3, 1, 1), new DateTime(Rok, 12, 31)) * (decimal)0.3;
            xPozycja.Save();
        }

        /// <summary>
        /// Builds 4E entries for the 4F table from recycled odpad komunalny and bio record masses.
        /// Flagged records add per code with rounding, and unflagged ones are totalled, rounded and
        /// set into row 200399.
        /// </summary>
        public void GenerujPozycje_4E_dla_4F(List<SprawozdanieKomunalne_2016_4e> Lista, int PolroczeP)
        {
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu == "odpad komunalny" || p.OpisOdpadu == "bio") && p.Recykling == true && p.OpodatkWyznJest == true))
            {
                // Matches on code only, so a row is found whatever its Instalacja or Metoda; rows
                // created here take PolroczeP.
                SprawozdanieKomunalne_2016_4e xPozycja = Lista.Where(p => p.KodOdpadu == QOdpad.OdpadyPozycje_Kod).FirstOrDefault();
                if (xPozycja == null)
                {
                    xPozycja = new SprawozdanieKomunalne_2016_4e(xSession.Session);
                    xPozycja.KodOdpadu = QOdpad.OdpadyPozycje_Kod;
                    xPozycja.Masa = 0;
                    xPozycja.Instalacja = "";
                    xPozycja.Metoda = "";
                    xPozycja.Polrocze = PolroczeP;
                    xPozycja.Rok = Rok;
                    xPozycja.Save();
                    Lista.Add(xPozycja);
                }
                xPozycja.Masa += QOdpad.Masa;
                // Math.Round on decimal rounds half to even and runs after every addition, e.g.
                // 0.12345 becomes 0.1234 before the next record is added.
                xPozycja.Masa = Math.Round(xPozycja.Masa, 4);
                xPozycja.Save();
            }

            string KodOdpadu = "200399";
            string Instalacja = "";
            string Metoda = "";
            decimal Masa;
            Masa = 0;
            foreach (xKPO_Odpady QOdpad in xSession.Session.Query<xKPO_Odpady>().Where(p => (p.OpisOdpadu=="odpad komunalny" || p.OpisOdpadu=="bio") && p.Recykling == true && p.OpodatkWyznJest == false))
            {
                Masa += QOdpad.Masa;
            }

            // The 200399 total is rounded once, after the loop, and then replaces the row's mass.
            Masa = Math.Round(Masa, 4);
            SprawozdanieKomunalne_2016_4e xPozycja2 = Lista.Where(p => p.KodOdpadu == KodOdpadu && p.Instalacja == Instalacja && p.Metoda == Metoda).FirstOrDefault();
            if (xPozycja2 == null)
            {
                xPozycja2 = new SprawozdanieKomunalne_2016_4e(xSession.Session);
                xPozycja2.KodOdpadu = KodOdpadu;
                xPozycja2.Masa = 0;
                xPozycja2.Instalacja = Instalacja;
                xPozycja2.Metoda = Metoda;
                xPozycja2.Polrocze = PolroczeP;
                xPozycja2.Rok = Rok;
                xPozycja2.Save();
                Lista.Add(xPozycja2);
            }
            xPozycja2.Masa = Masa;
            xPozycja2.Save();


        }

        /// <summary>
        /// Computes the 4F totals from Dzial_2D (prepared) and Dzial_2A (collected) rows with
        /// Polrocze 0 or 1, so those sections must be generated first.
        /// </summary>
        public void Generuj_4F()
        {
            decimal MasaPMT_Ogolem_I_Polrocze = Dzial_2D.Where(p => p.Polrocze == 0).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_II_Polrocze = Dzial_2D.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_Rok = MasaPMT_Ogolem_I_Polrocze + MasaPMT_Ogolem_II_Polrocze;

            decimal MasaOdpadowOdebranych_I_Polrocze = Dzial_2A.Where(p => p.Polrocze == 0).Sum(p => p.Masa);
            decimal MasaOdpadowOdebranych_II_Polrocze = Dzial_2A.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            decimal MasaOdpadowOdebranych_Rok = MasaOdpadowOdebranych_I_Polrocze + MasaOdpadowOdebranych_II_Polrocze;

            decimal UdzialMorfologiczny_Rok = Dzial_2A.Where(p => p.Polrocze == 0).Sum(p => p.Masa) + Dzial_2A.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            UdzialMorfologiczny_Rok = UdzialMorfologiczny_Rok / 2;

            decimal Poziom = 0;
            // Unlike Generuj_4C there is no 0.80 divisor: 2D 40 + 35 = 75 over 2A 250 gives 30.
            // With no 2A mass the level stays 0.
            if (MasaOdpadowOdebranych_Rok > 0)
                Poziom = (MasaPMT_Ogolem_Rok / MasaOdpadowOdebranych_Rok) * 100;

            LacznaMasaBudowlanychPrzygotowanych_IPolrocze_4F = MasaPMT_Ogolem_I_Polrocze;
            LacznaMasaBudowlanychPrzygotowanych_IIPolrocze_4F = MasaPMT_Ogolem_II_Polrocze;
            LacznaMasaBudowlanychPrzygotowanych_CalyRok_4F = MasaPMT_Ogolem_Rok;

            LacznaMasaBudowlanychOdebranych_IPolrocze_4F = MasaOdpadowOdebranych_I_Polrocze;
            LacznaMasaBudowlanychOdebranych_IIPolrocze_4F = MasaOdpadowOdebranych_II_Polrocze;
            LacznaMasaBudowlanychOdebranych_CalyRok_4F = MasaOdpadowOdebranych_Rok;

            OsiagnietyPoziomRecyklingu_CalyRok_4F = Poziom;

            // Dzial_2A and Dzial_2E are replaced by new lists ordered by Polrocze, while Dzial_2D
            // keeps its order.
            Dzial_2A = Dzial_2A.OrderBy(p => p.Polrocze).ToList<SprawozdanieKomunalne_2016_2A>();
            Dzial_2E = Dzial_2E.OrderBy(p => p.Polrocze).ToList<SprawozdanieKomunalne_2016_2E>();
        }

        /// <summary>
        /// Builds the 1995 baseline from xKEO objects filed in the previous year. It then takes the
        /// 4B half-year masses, the yearly total, and the level as a percentage of the baseline, so
        /// GenerujPozycje_4B must have filled Dzial_4b first.
        /// </summary>
        public void Generuj_4G()
        {
            // The baseline is reset, so each call rebuilds it instead of adding to a previous
            // result.
            MasaOdpadowBiodegradowalnych1995_CalyRok = 0;
            foreach (xKEO kZdObiekty in xSession.Session.Query<xKEO>().Where(p => p.GenerujGodzinyByc == false))
            {
                decimal m2 = 0;
                int RokUbiegly = Rok - 1;
                if (kZdObiekty.Rodzaj == "I" && kZdObiekty.RokZlozenia == RokUbiegly)
                {
                    // Rodzaj I: SumaWym minus the sixteen Ziemia and Syn surface fields other than
                    // the Scieszka pair, then 35%.
                    m2 = Convert.ToDecimal(kZdObiekty.SumaWym) - (Convert.ToDecimal(kZdObiekty.TrawnikiPlacyZiem) +
                            Convert.ToDecimal(kZdObiekty.TrawnikiPlacySyn) + Convert.ToDecimal(kZdObiekty.ChodnikiZiemia) +
                            Convert.ToDecimal(kZdObiekty.ChodnikiSyn) + Convert.ToDecimal(kZdObiekty.PlacZiemia) +
                            Convert.ToDecimal(kZdObiekty.PlacSyn) + Convert.ToDecimal(kZdObiekty.LawkaZiemia) +
                            Convert.ToDecimal(kZdObiekty.LawkaSyn) + Convert.ToDecimal(kZdObiekty.PiaskZiemia) +
                            Convert.ToDecimal(kZdObiekty.PiaskSyn) + Convert.ToDecimal(kZdObiekty.PlyteKlPrzestZiemia) +
                            Convert.ToDecimal(kZdObiekty.PlyteKlPrzestSyn) + Convert.ToDecimal(kZdObiekty.BruzdaZiemia) +
                            Convert.ToDecimal(kZdObiekty.BruzdaSyn) + Convert.ToDecimal(kZdObiekty.PlytyKlWyspaZiemia) +
                            Convert.ToDecimal(kZdObiekty.PlytyKlWyspaSyn));
                    m2 = m2 * Convert.ToDecimal(0.35);
                }
                else if (kZdObiekty.Rodzaj == "II" && kZdObiekty.RokZlozenia == RokUbiegly)
                {
                    // Rodzaj II: SumaWym minus ScieszkaZiemia, then 7%, e.g. (10000 − 2000) × 0.07
                    // = 560.
                    m2 = Convert.ToDecimal(kZdObiekty.SumaWym) - Convert.ToDecimal(kZdObiekty.ScieszkaZiemia);
                    m2 = m2 * Convert.ToDecimal(0.07);
                }
                else if (kZdObiekty.Rodzaj == "III" && kZdObiekty.RokZlozenia == RokUbiegly)
                {
                    // Rodzaj III: the nine Ziemia fields including ScieszkaZiemia, then 30%.
                    m2 = Convert.ToDecimal(kZdObiekty.TrawnikiPlacyZiem) + Convert.ToDecimal(kZdObiekty.ChodnikiZiemia) +
                        Convert.ToDecimal(kZdObiekty.PlyteKlPrzestZiemia) + Convert.ToDecimal(kZdObiekty.BruzdaZiemia) +
                        Convert.ToDecimal(kZdObiekty.PlytyKlWyspaZiemia) + Convert.ToDecimal(kZdObiekty.PlacZiemia) +
                        Convert.ToDecimal(kZdObiekty.LawkaZiemia) + Convert.ToDecimal(kZdObiekty.PiaskZiemia) +
                        Convert.ToDecimal(kZdObiekty.ScieszkaZiemia);
                    m2 = m2 * Convert.ToDecimal(0.3);
                }
                else if (kZdObiekty.Rodzaj == "IV" && kZdObiekty.RokZlozenia == RokUbiegly)
                {
                    // Rodzaj IV: the eight Syn fields, without ScieszkaSyn, then 30%.
                    m2 = Convert.ToDecimal(kZdObiekty.TrawnikiPlacySyn) + Convert.ToDecimal(kZdObiekty.ChodnikiSyn) +
                        Convert.ToDecimal(kZdObiekty.PlyteKlPrzestSyn) + Convert.ToDecimal(kZdObiekty.BruzdaSyn) +
                        Convert.ToDecimal(kZdObiekty.PlytyKlWyspaSyn) + Convert.ToDecimal(kZdObiekty.PlacSyn) +
                        Convert.ToDecimal(kZdObiekty.LawkaSyn) + Convert.ToDecimal(kZdObiekty.PiaskSyn);
                    m2 = m2 * Convert.ToDecimal(0.3);
                }
                else if (kZdObiekty.Rodzaj == "V" && kZdObiekty.RokZlozenia == RokUbiegly)
                {
                    // Rodzaj V: SumaWym minus ScieszkaSyn, then 5%.
                    m2 = Convert.ToDecimal(kZdObiekty.SumaWym) - Convert.ToDecimal(kZdObiekty.ScieszkaSyn);
                    m2 = m2 * Convert.ToDecimal(0.05);
                }

                // Every object, matched or not, is then scaled: 65% when TradefKompostownie is
                // set, 45% otherwise. Continuing the Rodzaj II example, 560 × 45 / 100 = 252.
                if (kZdObiekty.TradefKompostownie == true)
                {
                    m2 = m2 * Convert.ToDecimal(65) / 100;
                }
                else
                {
                    m2 = m2 * Convert.ToDecimal(45) / 100;
                }

                // Each object adds m2 / 1000, so 252 adds 0.252 to the baseline; nothing is
                // rounded until the loop ends.
                MasaOdpadowBiodegradowalnych1995_CalyRok = MasaOdpadowBiodegradowalnych1995_CalyRok + (m2 / 1000);

            }
            xSession.Session.Save(this);
            // The baseline is rounded to four decimals once, e.g. 0.25236 becomes 0.2524.
            MasaOdpadowBiodegradowalnych1995_CalyRok = Math.Round(MasaOdpadowBiodegradowalnych1995_CalyRok, 4);

            xSession.Session.Save(this);
            // Half-year masses come from Dzial_4b rows with Polrocze 0 and 1, and their sum is the
            // yearly mass.
            decimal MasaPMT_Ogolem_I_Polrocze = Dzial_4b.Where(p => p.Polrocze == 0).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_II_Polrocze = Dzial_4b.Where(p => p.Polrocze == 1).Sum(p => p.Masa);
            decimal MasaPMT_Ogolem_Rok = MasaPMT_Ogolem_I_Polrocze + MasaPMT_Ogolem_II_Polrocze;

            MasaOdpadowBiodegradowalnych_IPolrocze = MasaPMT_Ogolem_I_Polrocze;
            MasaOdpadowBiodegradowalnych_IIPolrocze = MasaPMT_Ogolem_II_Polrocze;
            MasaOdpadowBiodegradowalnych_CalyRok = MasaPMT_Ogolem_Rok;
            // Osigany poziom rwny 100 * Kolumna 2 /[Kolumna 3] (Dzia VI), pomin dane, gdy 1995 <= 0.
            // Osigany = 100 * ((Kolumna 2) / UB95) , gdzie Kolumna 2 to suma kolumn 4-6 a UB95 to kolumna 1
            if (MasaOdpadowBiodegradowalnych1995_CalyRok > 0)
            {
                // This runs only when the baseline is above 0; otherwise the level keeps its
                // previous value. Example: a yearly 0.126 over a baseline of 0.252 gives 50.
                OsiagnietyPoziomOgraniczeniaBiodegradowalnych_CalyRok = (MasaOdpadowBiodegradowalnych_CalyRok / MasaOdpadowBiodegradowalnych1995_CalyRok) * 100;
            }
            xSession.Session.Save(this);
        }


        /// <summary>
        /// Returns 0 unless UM_PMTS is above 0. With MW_PMTS above 0 the level is 100 × MR / (0.8 ×
        /// (MR + MW)), e.g. MR 40 and MW 60 give 100 × 40 / 80 = 50; otherwise it is 100 × MR / (1
        /// − UM_PMTS). Pobierz_MR_PMTS and Oblicz_MW_PMTS must run first.
        /// </summary>
        public decimal Oblicz_PoziomRecyklingu_PMTS()
        {
            if (UM_PMTS > 0)
            {
                if (MW_PMTS > 0)
                {
                    return 100 * (MR_PMTS / ((decimal)0.8 * (MR_PMTS + MW_PMTS)));
                }
                else
                {
                    return 100 * (MR_PMTS / (1 - UM_PMTS));
                }
            }
            return 0;
        }

        /// <summary>
        /// Sets MW_PMTS to every Dzial_2A mass minus every Dzial_2C mass across both half-years,
        /// e.g. 250 − 50 = 200. It starts from 0, so repeated calls give the same result.
        /// </summary>
        public void Oblicz_MW_PMTS()
        {
            MW_PMTS = 0;
            foreach (SprawozdanieKomunalne_2016_2A p in Dzial_2A)
            {
                MW_PMTS += p.Masa;
            }
            foreach (SprawozdanieKomunalne_2016_2C p in Dzial_2C)
            {
                MW_PMTS -= p.Masa;
            }
        }

        /// <summary>
        /// Sets MR_PMTS to the sum of all Dzial_4a and Dzial_4b masses, whatever their Polrocze. It
        /// resets to 0 first, so calls do not accumulate.
        /// </summary>
        public void Pobierz_MR_PMTS()
        {
            MR_PMTS = 0;
            foreach (SprawozdanieKomunalne_2016_4a p in Dzial_4a)
            {
                MR_PMTS += p.Masa;
            }
            foreach (SprawozdanieKomunalne_2016_4b p in Dzial_4b)
            {
                MR_PMTS += p.Masa;
            }
        }

        /// <summary>
        /// Sets M_O to the total of all Dzial_2A masses; Oblicz_PoziomRecyklingu_BR divides by it,
        /// so call this first.
        /// </summary>
        public void Pobierz_M_O()
        {
            M_O = 0;
            foreach (SprawozdanieKomunalne_2016_2A p in Dzial_2A)
            {
                M_O += p.Masa;
            }
        }
        /// <summary>
        /// Returns 100 × MR_BR / M_O when MR_BR is above 0, else 0, e.g. 30 over 120 gives 25. M_O
        /// must be non-zero whenever MR_BR is positive, because decimal division by zero throws
        /// DivideByZeroException.
        /// </summary>
        public decimal Oblicz_PoziomRecyklingu_BR()
        {
            // MR_BR = kol. 2
            if (MR_BR > 0)
            {
                return (100 * MR_BR) / M_O;
            }
            return 0;
        }

        /// <summary>
        /// Sets MR_BR to all Dzial_4d plus all Dzial_4e masses, including 4e rows with Polrocze 2.
        /// </summary>
        public void Pobierz_MR_BR()
        {
            MR_BR = 0;
            foreach (SprawozdanieKomunalne_2016_4d p in Dzial_4d)
            {
                MR_BR += p.Masa;
            }
            foreach (SprawozdanieKomunalne_2016_4e p in Dzial_4e)
            {
                MR_BR += p.Masa;
            }
        }

        /// <summary>
        /// Sets MW_BR to the total of the Dzial_2D masses.
        /// </summary>
        public void Pobierz_MW_BR()
        {
            MW_BR = 0;
            foreach (SprawozdanieKomunalne_2016_2D p in Dzial_2D)
            {
                MW_BR += p.Masa;
            }
        }

        /// <summary>
        /// For Okres 3, returns 30% of all Dzial_2A mass with this code, e.g. 10 gives 3.0; every
        /// other Okres returns 0. Inside this method the parameter hides the string property Okres.
        /// </summary>
        public decimal Pobierz_M_SR_Kod(string KodOdpadu, int Okres)
        {
            if (Okres == 3)
            {
                return Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu).Sum(p => p.Masa) * (decimal)0.3;
            }
            return 0;
        }

        /// <summary>
        /// Returns one third of all Dzial_2A mass for the code across both half-years, e.g. 9 gives
        /// 3; a code with no rows gives 0.
        /// </summary>
        public decimal Pobierz_U_S(string KodOdpadu)
        {
            return Dzial_2A.Where(p => p.KodOdpadu == KodOdpadu).Sum(p => p.Masa) / 3;
        }

        /// <summary>
        /// Resets M_WR_I and M_WR_II to 0, then adds the amounts from Koszty_Zwroty for each xKEO
        /// whose GenerujGodzinyByc is false, converted from kg to Mg.
        /// </summary>
        public void Pobierz_MR_WR_KEO()
        {
            M_WR_I = 0;
            M_WR_II = 0;
            foreach (xKEO keo in xSession.Session.Query<xKEO>().Where(p => p.GenerujGodzinyByc == false))
            {
                // Requests returns for codes 200102 and 200201 with the fixed year 2018, which
                // does not depend on Rok.
                Dictionary<string, decimal> ListaOdpadow = keo.Koszty_Zwroty("Zwrot", new List<string>() { "200102", "200201" }, new List<string>() { }, "", 2018);
                foreach (KeyValuePair<string, decimal> kODp in ListaOdpadow)
                {
                    // Keys 200102 and 200201 go to M_WR_II, and any other returned key goes to
                    // M_WR_I.
                    if (kODp.Key == "200102" || kODp.Key == "200201")
                    {
                        // Passing kg makes MasaMg divide by 1000, e.g. 1500 becomes 1.5.
                        decimal xMasa = MasaMg(kODp.Value, "kg");
                        M_WR_II = M_WR_II + xMasa;
                    }
                    else
                    {
                        decimal xMasa = MasaMg(kODp.Value, "kg");
                        M_WR_I = M_WR_I + xMasa;
                    }
                }
            }
        }

        /// <summary>
        /// Sets M_BR_I, M_BR_II and M_BR from Dzial_2A across both half-years; e.g. listed codes
        /// totalling 40 and 200301 totalling 100 give 40 + 80 = 120.
        /// </summary>
        public void Pobierz_M_BR()
        {
            // The code list is fetched once and reused inside the Where predicate instead of being
            // fetched once per row.
            List<string> KodyPapierMetaleTworzywa = KodyPapierMetalTworzywa();

            M_BR_I = Dzial_2A.Where(p => KodyPapierMetaleTworzywa.Contains(p.KodOdpadu)).Sum(p => p.Masa);
            // Takes 80% of the total mass of the 200301 rows.
            M_BR_II = Dzial_2A.Where(p => p.KodOdpadu == "200301").Sum(p => p.Masa) * (decimal)0.8;
            M_BR = M_BR_I + M_BR_II;
        }

        /// <summary>
        /// Lista opadow opakowaniowe metal tworzywo papier.
        /// </summary>
        /// <returns></returns>
        public static List<string> KodyPapierMetalTworzywa()
        {
            // Returns the list from this call as it is. Pobierz_M_BR only tests membership with
            // Contains, so order and duplicates do not matter there.
            return OP.OP_PMT_Document.OP_Kody();
        }
    }
}
