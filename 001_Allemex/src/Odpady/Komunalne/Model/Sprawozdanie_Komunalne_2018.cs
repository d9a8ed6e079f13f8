/*
 * Holds the data for a 2018 municipal-waste report and builds the rows of its tables. The
 * GenerujPozycje methods replace a section list with blank, unsaved rows: a fixed count per
 * section times Form_RozmiarStrony.RozmiarStrony. The private DodajPozycje methods build rows from
 * given values, call Save on them and append them to the list passed in; the section 6 variants
 * can instead add the mass to an existing matching row. MasaMg, NazwaInstalacji and
 * AdresInstalacji turn quantities and installation records into the masses and text these rows
 * carry. Pobierz_U_S and Pobierz_M_SR_Kod read per-code totals back from Dzial_6A or Dzial_6B, so
 * the chosen list must be set before they are called.
 */
namespace Allemex.Odpady.Komunalne.Model;

using Allemex.Dodatki.Slowniki;
using Allemex.Odpady;
using Allemex.Odpady.Komunalne.Model.Helpers;
using Allemex.Odpady.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

/// <summary>
/// Report header, section row lists and section totals. Most totals are plain settable properties
/// filled from outside; the commune total for 20 03 01 and the annual 6C and 6E totals are computed
/// from their parts on each read.
/// </summary>
public class Sprawozdanie_Komunalne_2018
{
    /// <summary>
    /// Pobierz_U_S does not read this property; it takes the half-year from StartPage.dataRow
    /// instead.
    /// </summary>
    public int Polrocze { get; set; }
    public int Rok { get; set; }
    public DateTime DataOd { get; set; }
    public DateTime DataDo { get; set; }


    /// <summary>
    /// Converts a quantity to megagrams rounded to 2 places. "Mg" or a blank unit keeps the value
    /// as is, and "kg" is divided by 1000, so 1234.5 kg gives 1.23 Mg. Any other unit gives 0. A
    /// null unit counts as blank.
    /// </summary>
    private decimal MasaMg(decimal Ilosc, string Jednostka)
    {
        decimal Masa = Constants.ZERO;

        // The three checks are separate ifs and no unit can pass more than one of them. A unit
        // that matches none leaves Masa at the starting value.
        if (string.IsNullOrWhiteSpace(Jednostka))
            Masa = Ilosc;

        // The comparisons ignore case under the current culture, so "MG" and "KG" are handled like
        // "Mg" and "kg".
        if (string.Equals(Jednostka, "Mg", StringComparison.CurrentCultureIgnoreCase))
            Masa = Ilosc;

        if (string.Equals(Jednostka, "kg", StringComparison.CurrentCultureIgnoreCase))
            Masa = Ilosc / 1000;

        // Math.Round without a mode rounds midpoints to even, so 1.225 gives 1.22 and 1.235 gives
        // 1.24.
        return Math.Round(Masa, 2);
    }

    /// <summary>
    /// Pobiera nazwę instalacji
    /// </summary>
    private string NazwaInstalacji(Instalacja Instalacja)
    {

        // With Adres null, each ?. part is null and string.Concat writes it as empty, so the
        // result is a newline, a space and " nr ewid. " followed by the registry number.
        string nazwa = string.Concat(Instalacja.Adres?.Ulica, Environment.NewLine,
             Instalacja.Adres?.KodPocztowy, " ", Instalacja.Adres?.Miejscowosc,
             " nr ewid. ", Instalacja.Nr_Ewidencyjny);

        // Here the linked record replaces the whole text with just its registry number, with no
        // address. The InstalacjaDocelowa overload below builds a full address from that record
        // instead.
        if (!Instalacja.KEO_Kartoteka.IsNull())
            nazwa = Instalacja.KEO_Kartoteka.Nr_Ewidencyjny;

        return nazwa;
    }

    private string NazwaInstalacji(InstalacjaDocelowa Instalacja)
    {
        // Same layout as the Instalacja overload: street, newline, postal code and town, then " nr
        // ewid. " and the number.
        string nazwa = string.Concat(Instalacja.Adres?.Ulica, Environment.NewLine,
            Instalacja.Adres?.KodPocztowy, " ", Instalacja.Adres?.Miejscowosc, " nr ewid. ",
             Instalacja.Nr_Ewidencyjny);

        // When the linked record is present, every part of the text comes from its address fields
        // and registry number, and the installation's own Adres is ignored.
        if (!Instalacja.KEO_Kartoteka.IsNull())
            nazwa = string.Concat(Instalacja.KEO_Kartoteka.Adres_Nr, Environment.NewLine,
                Instalacja.KEO_Kartoteka.Adres_Kod_Pocztowy, " ", Instalacja.KEO_Kartoteka.Adres_Miejscowosc,
                " nr ewid. ", Instalacja.KEO_Kartoteka.Nr_Ewidencyjny);

        return nazwa;
    }

    private string AdresInstalacji(InstalacjaDocelowa Instalacja)
    {
        // Same sources as NazwaInstalacji for this type, but on one line with spaces and no
        // registry number, so a missing Adres gives just two spaces.
        string adres = string.Concat(Instalacja.Adres?.Ulica, " ",
            Instalacja.Adres?.KodPocztowy, " ", Instalacja.Adres?.Miejscowosc);

        if (!Instalacja.KEO_Kartoteka.IsNull())
            adres = string.Concat(Instalacja.KEO_Kartoteka.Adres_Nr, " ",
                Instalacja.KEO_Kartoteka.Adres_Kod_Pocztowy, " ", Instalacja.KEO_Kartoteka.Adres_Miejscowosc);

        return adres;
    }

    public string GminaNazwa { get; set; }

    public string Adresat { get; set; }

    /// <summary>
    /// Starts as a single space rather than null, so an unset number still yields a non-empty
    /// string.
    /// </summary>
    public string Nr_Rejestrowy_Gmina { get; set; } = " ";

    public string Nr_Rejestrowy_Wojewodztwo { get; set; } = " ";

    public string Imie_Nazwisko_Podmiotu { get; set; }

    public string Wojewodztwo { get; set; }

    public string Miejscowosc { get; set; }

    public string Kod_Pocztowy { get; set; }

    public string Ulica { get; set; }

    public string Nr_Budynku { get; set; }

    public string Nr_Lokalu { get; set; }

    public List<SprawozdanieKomunalne_2018_2_4> Dzial_2 { get; set; }
    private System.Collections.Generic.List<string> Kody_6A;
    public decimal U_M;
    public decimal U_W;

    public decimal Suma_2 { get; set; }

    public decimal Laczna_Masa_Odpadow_Komunalnych_2 { get; set; }

    public decimal Laczna_Masa_Odpadow_Budowlanych_2 { get; set; }

    /// <summary>
    /// Discards whatever Dzial_2 held and fills it with blank rows that are not saved;
    /// DodajPozycje_2 is the path that saves rows.
    /// </summary>
    public void GenerujPozycje_2()
    {
        Dzial_2 = new List<SprawozdanieKomunalne_2018_2_4>();

        // Read on each call, so a new page size only affects lists generated afterwards. A value
        // of 0 or less leaves the list empty because the loop never runs.
        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        // Section 2 takes 13 rows per page, so a page size of 2 gives 26 rows.
        int ilePozycji = 13 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycja_2 = new SprawozdanieKomunalne_2018_2_4();

            Dzial_2.Add(pozycja_2);
        }
    }

    //Ilość odpadów

    /// <summary>
    /// # Tabela 2, 4:
    /// - Kod odpadu; napisy; kod odpadu
    /// - Rodzaj odpadu; napisy; nazwa odpadu właściwa dla danego kodu
    /// - Masa wytworzonych odpadów; liczba całowita; nie więcej niż 3 miejsca po przecinku; masa wytworzonych odpadów - kolumna 5 do sumowania
    /// </summary>
    private void DodajPozycje_2(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_2_4> Lista, string KodOdpadu, string Rodzaj_Odpadow, decimal Masa)
    {
        // The mass is stored exactly as passed; any conversion such as MasaMg has to be done by
        // the caller.
        var pozycja_2 = new SprawozdanieKomunalne_2018_2_4()
        {
            Kod_Odpadu = KodOdpadu,
            Rodzaj = Rodzaj_Odpadow,
            Masa_Wytworzonych_Odpadow = Masa
        };

        // The row is saved before it is appended, so the order of Lista follows the order of
        // calls.
        pozycja_2.Save();
        Lista.Add(pozycja_2);
    }

    //Plan gospodarki odpadami komunalnymi

    public List<SprawozdanieKomunalne_2018_3> Dzial_3A { get; set; }

    public decimal Suma_3A { get; set; }

    public void GenerujPozycje_3A_NieBiodegradowalne()
    {
        Dzial_3A = new List<SprawozdanieKomunalne_2018_3>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        // Nine rows per page; sections 3B, 6A, 6B and 6D use the same count.
        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial3A = new SprawozdanieKomunalne_2018_3();

            Dzial_3A.Add(pozycjaDzial3A);
        }
    }

    /// <summary>
    /// Returns a new list of nine blank rows per page and stores it in no field; the caller decides
    /// where it goes.
    /// </summary>
    public List<SprawozdanieKomunalne_2018_3> GenerulPozycje_3(bool biodegradowalne)
    {
        var pozycja3A_3B = new List<SprawozdanieKomunalne_2018_3>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycja3A_3B_new = new SprawozdanieKomunalne_2018_3();

            pozycja3A_3B.Add(pozycja3A_3B_new);
        }

        return pozycja3A_3B;
    }

    /// <summary>
    /// # Tabela 3A.i, 3B.i:
    /// - Kod_Odpadu; napisy; kod odpadu
    /// - Rodzaj_Odpadu; napisy; nazwa odpadu właściwa dla danego kodu
    /// - Metoda_Postepowania; napisy; przewidywana dla danego odpadu (kod odpadu - rodzaj odpadu) prowadzona metoda postępowania (np. składowanie, recykling, inne formy odzysku, wywóz zagraniczny, wywóz w celu unieszkodliwienia) w kolejności malejącej przekazywanej masy odpadów
    /// - Instalacja_Nazwa; napisy; miejsce przetwarzania przewidywane dla danego odpadu (kod odpadu - rodzaj odpadu) w kolejności malejącej przekazywanej do tego miejsca odpadów, pozwala na wskazanie miejsca lub miejsc prowadzonego procesu postępowania, wskazane miejsce lub miejsca (adresy) nie muszą dokładnie odpwiadać miejscu unieszkodliwienia odpadu, gdyż odpady mogą być przekazywane w inny miejsce niż przewidywanego nawet po całym półroczu
    /// - Adres_Instalacji; napisy; miejsce przetwarzania przewidywane dla danego odpadu (kod odpadu - rodzaj odpadu) w kolejności malejącej przekazywanej do tego miejsca odpadów, pozwala na wskazanie miejsca lub miejsc prowadzonego procesu postępowania, wskazane miejsce lub miejsca (adresy) nie muszą dokładnie odpwiadać miejscu unieszkodliwienia odpadu, gdyż odpady mogą być przekazywane w inny miejsce niż przewidywanego nawet po całym półroczu
    /// - Masa_Odpadow_Przewidywanych_Sklad; liczba całkowita; nie więcej niż 3 miejsca po przecinku; masa odpadów z danego kodu i rodzaju, przewidywana do przekazania do składowania
    /// 
    /// 
    /// </summary>
    private void DodajPozycje_3AB(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_3> Lista, string KodOdpadu, string Rodzaj_Odpadow, string metoda, string nazwa_instalacji, string Adres_Instalacji, decimal Masa)
    {
        // The whole mass goes into the landfill column Masa_Odpadow_Przewidywanych_Sklad, whatever
        // method string is passed.
        var pozycja_3 = new SprawozdanieKomunalne_2018_3()
        {
            Kod_Odpadu = KodOdpadu,
            Rodzaj_Odpadu = Rodzaj_Odpadow,
            Metoda_Postepowania = metoda,
            Instalacja_Nazwa = nazwa_instalacji,
            Instalacja_Adres = Adres_Instalacji,
            Masa_Odpadow_Przewidywanych_Sklad = Masa
        };

        pozycja_3.Save();

        Lista.Add(pozycja_3);
    }

    public List<SprawozdanieKomunalne_2018_3> Dzial_3B { get; set; }

    public decimal Suma_3B { get; set; }

    public void GenerujPozycje_3B_Biodegradowalne()
    {
        Dzial_3B = new List<SprawozdanieKomunalne_2018_3>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycja3B = new SprawozdanieKomunalne_2018_3();

            Dzial_3B.Add(pozycja3B);
        }
    }


    public decimal Masa_Odpadow_Odebranych_Gmina_200301 { get; set; }

    public decimal Masa_Odpadow_Przekazanych_Skladowania_Miasto_200301 { get; set; }

    public decimal Masa_Odpadow_Przekazanych_Skladowania_Wies_200301 { get; set; }

    /// <summary>
    /// Read-only and computed on each read, so it always matches its city and rural parts: for
    /// example, 12.5 and 3.25 give 15.75.
    /// </summary>
    public decimal Masa_Odpadow_Przekazanych_Skladowania_Gmina_200301
    {
        get
        {
            return Masa_Odpadow_Przekazanych_Skladowania_Miasto_200301 + Masa_Odpadow_Przekazanych_Skladowania_Wies_200301;
        }
    }

    public decimal Masa_Odpadow_Przekazanych_Termiczne_Przeksztalceniu_Gmina_200301 { get; set; }

    public decimal Masa_Odpadow_Przekazanych_Przeksztalcenie_Mech_Biol_Gmina_200301 { get; set; }

    public decimal Masa_Odpadow_Przekazanych_Przeksztalcenie_Mechaniczne_Gmina_200301 { get; set; }

    public decimal Masa_Odpadow_Przekazanych_Przeksztalcenie_Inne_Gmina_200301 { get; set; }

    /// <summary>
    /// Replaces Dzial_3A, not a separate 3C list, with nine blank rows per page.
    /// </summary>
    public void GenerujPozycje_3C()
    {
        Dzial_3A = GenerulPozycje_3(true);
    }

    public List<SprawozdanieKomunalne_2018_2_4> Dzial_4 { get; set; }

    public void GenerujPozycje_4()
    {
        Dzial_4 = new List<SprawozdanieKomunalne_2018_2_4>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        // Section 4 uses the same row type and page count as section 2: 13 rows per page.
        int ilePozycji = 13 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycja_2 = new SprawozdanieKomunalne_2018_2_4();

            Dzial_4.Add(pozycja_2);
        }
    }

    public decimal suma { get; set; }


    public List<SprawozdanieKomunalne_2018_5A> Dzial_5A { get; set; }

    public decimal Suma_Masa_Frakcja_Do_80_5A { get; set; }

    public decimal Suma_Masa_Frakcja_Ponad_80_5A { get; set; }

    public decimal Suma_Masa_Calego_Strumienia_Odpadow_5A { get; set; }

    public decimal Suma_Masa_Zawierajaca_Frakcje_Niebiodegradowalne_5A { get; set; }

    public void GenerujPozycje_5A()
    {
        Dzial_5A = new List<SprawozdanieKomunalne_2018_5A>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        // Sections 5A and 5B take eight rows per page.
        int ilePozycji = 8 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial_5A = new SprawozdanieKomunalne_2018_5A();

            Dzial_5A.Add(pozycjaDzial_5A);
        }
    }

    //Stan gospodarki odpadami komunalnymi
    private void DodajPozycje_5A(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_5A> Lista, string Nazwa_instalacji, string KodOdpadu, RodzajFrakcji_ViewModel RodzajFrakcji, decimal Masa, string Instalacja_skladowisko)
    {
        // Each row carries the full mass as the whole stream, and one size column gets it by
        // fraction kind. For example, Masa 5 with Do_80_mm gives 5, 0, 5, 5 across the four mass
        // columns, while AT4 gives 0, 0, 5, 0. Any kind other than the two size kinds leaves both
        // size columns at 0.
        var pozycja_5A = new SprawozdanieKomunalne_2018_5A()
        {
            Kod_Odpadu = KodOdpadu,
            Nazwa_instalacji = Nazwa_instalacji,
            Instalacja_skladowisko = Instalacja_skladowisko,
            Masa_Frakcja_Do_80 = RodzajFrakcji == RodzajFrakcji_ViewModel.Do_80_mm ? Masa : 0,
            Masa_Frakcja_Ponad_80 = RodzajFrakcji == RodzajFrakcji_ViewModel.Ponad_80_mm ? Masa : 0,
            Masa_Calego_Strumienia_Odpadow = Masa,
            Masa_Zawierajaca_Frakcje_Niebiodegradowalne = RodzajFrakcji != RodzajFrakcji_ViewModel.AT4 ? Masa : 0
        };

        pozycja_5A.Save();

        Lista.Add(pozycja_5A);
    }

    public List<SprawozdanieKomunalne_2018_5B> Dzial_5B { get; set; }

    public decimal Suma_Masa_Frakcja_Do_80_5B { get; set; }

    public decimal Suma_Masa_Frakcja_Ponad_80_5B { get; set; }

    public decimal Suma_Masa_Calego_Strumienia_Odpadow_5B { get; set; }

    public void GenerujPozycje_5B()
    {
        Dzial_5B = new List<SprawozdanieKomunalne_2018_5B>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 8 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial_5B = new SprawozdanieKomunalne_2018_5B();

            Dzial_5B.Add(pozycjaDzial_5B);
        }
    }

    private void DodajPozycje_5B(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_5B> Lista, string Nazwa_instalacji, string KodOdpadu, RodzajFrakcji_ViewModel RodzajFrakcji, decimal Masa, string Instalacja_skladowisko)
    {
        // Same size split as DodajPozycje_5A, but section 5B has no column for non-biodegradable
        // fractions.
        var pozycja_5B = new SprawozdanieKomunalne_2018_5B()
        {
            Kod_Odpadu = KodOdpadu,
            Nazwa_instalacji = Nazwa_instalacji,
            Instalacja_skladowisko = Instalacja_skladowisko,
            Masa_Frakcja_Do_80 = RodzajFrakcji == RodzajFrakcji_ViewModel.Do_80_mm ? Masa : 0,
            Masa_Frakcja_Ponad_80 = RodzajFrakcji == RodzajFrakcji_ViewModel.Ponad_80_mm ? Masa : 0,
            Masa_Calego_Strumienia_Odpadow = Masa,
        };

        pozycja_5B.Save();

        Lista.Add(pozycja_5B);
    }

    public List<SprawozdanieKomunalne_2018_6> Dzial_6A { get; set; }

    public decimal Suma_Odpadow_Komunalnych_6A { get; set; }

    public decimal Suma_Odpadow_Przekazanych_Przekazanych_Recykling_6A { get; set; }

    public void GenerujPozycje_6A()
    {
        Dzial_6A = new List<SprawozdanieKomunalne_2018_6>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial_6A = new SprawozdanieKomunalne_2018_6();

            Dzial_6A.Add(pozycjaDzial_6A);
        }
    }

    //Tabela 6.B

    public List<SprawozdanieKomunalne_2018_6> Dzial_6B { get; set; }

    public decimal Suma_Odpadow_Komunalnych_6B { get; set; }

    public decimal Suma_Odpadow_Przekazanych_Przekazanych_Recykling_6B { get; set; }

    public void GenerujPozycje_6B()
    {
        Dzial_6B = new List<SprawozdanieKomunalne_2018_6>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial_6B = new SprawozdanieKomunalne_2018_6();

            Dzial_6B.Add(pozycjaDzial_6B);
        }
    }

    private void DodajPozycje_6(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_6> Lista, string KodOdpadu, string RodzajOdpadu, int typPrzekazania, decimal Masa)
    {
        var pozycja_6 = Lista.FirstOrDefault(p => p.Kod_Odpadu.Equals(KodOdpadu));

        // typPrzekazania picks how the mass is booked. Values other than 0, 1 and 3 leave Lista
        // unchanged.
        switch (typPrzekazania)
        {
            case 0:
                // Case 0 always adds a new row with only the collected mass, even when a row for
                // this code already exists. Repeated calls therefore give several rows, which
                // Pobierz_U_S sums.
                pozycja_6 = new SprawozdanieKomunalne_2018_6
                {
                    Kod_Odpadu = KodOdpadu,
                    Rodzaj = RodzajOdpadu,
                    Masa_Odpadow_Komunalnych = Masa
                };

                pozycja_6.Save();

                Lista.Add(pozycja_6);

                break;
            case 1:
                // Matches on both code and kind, so the same code under a different kind gets its
                // own row. For example, two calls with 2.5 and 1.5 for the same pair leave one row
                // holding 4.0 in both mass columns.
                pozycja_6 = Lista.Where(p => p.Kod_Odpadu.Equals(KodOdpadu)).FirstOrDefault(p => p.Rodzaj.Equals(RodzajOdpadu));

                // A new row takes Masa in both mass columns and "----" in its three text columns.
                if(pozycja_6 == null)
                {
                    pozycja_6 = new SprawozdanieKomunalne_2018_6
                    {
                        Kod_Odpadu = KodOdpadu,
                        Rodzaj = RodzajOdpadu,
                        Masa_Odpadow_Komunalnych = Masa,
                        Masa_Odpadow_Przekazanych_Recykling = Masa,
                        Metoda_Unieszkodliwiania_Term_Przeksztalcenia = "----",
                        Nazwa_instalacji_Recykling = "----",
                        Instalacja_Adres_Recykling = "----"
                    };

                    pozycja_6.Save();

                    Lista.Add(pozycja_6);
                }
                else
                {
                    // The same mass counts as both collected and passed to recycling.
                    pozycja_6.Masa_Odpadow_Komunalnych += Masa;
                    pozycja_6.Masa_Odpadow_Przekazanych_Recykling += Masa;
                }

                // Needed for an existing row, whose increased masses are not saved anywhere else;
                // a new row is saved here a second time.
                pozycja_6.Save();

                break;
            case 2:
                break;
            case 3:
                // As in case 1, the additions below run only on a row that already existed, since
                // a new row is created with Masa in both columns.
                pozycja_6 = Lista.Where(p => p.Kod_Odpadu.Equals(KodOdpadu)).FirstOrDefault(p => p.Rodzaj.Equals(RodzajOdpadu));

                if (pozycja_6 == null)
                {
                    pozycja_6 = new SprawozdanieKomunalne_2018_6
                    {
                        Kod_Odpadu = KodOdpadu,
                        Rodzaj = RodzajOdpadu,
                        Masa_Odpadow_Komunalnych = Masa,
                        Masa_Odpadow_Przekazanych_Recykling = Masa,
                        Metoda_Unieszkodliwiania_Term_Przeksztalcenia = "----",
                        Nazwa_instalacji_Recykling = "----",
                        Instalacja_Adres_Recykling = "----"
                    };

                    pozycja_6.Save();

                    Lista.Add(pozycja_6);
                }
                else
                {
                    pozycja_6.Masa_Odpadow_Komunalnych += Masa;
                    pozycja_6.Masa_Odpadow_Przekazanych_Recykling += Masa;
                }

                pozycja_6.Save();

                break;
        }
    }

    public decimal Masa_Odpadow_Komunalnych_Recykling_IP_6C { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Recykling_IIP_6C { get; set; }

    /// <summary>
    /// Annual total computed on each read from the two half-year values, for example 40.5 + 38.25 =
    /// 78.75.
    /// </summary>
    public decimal Masa_Odpadow_Komunalnych_Recykling_Rok_6C
    {
        get
        {
            return Masa_Odpadow_Komunalnych_Recykling_IP_6C + Masa_Odpadow_Komunalnych_Recykling_IIP_6C;
        }
    }

    public decimal Masa_Odpadow_Komunalnych_Odebranych_IP_6C { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Odebranych_IIP_6C { get; set; }

    /// <summary>
    /// Collected-mass total for the year, computed from the two half-year values in the same way.
    /// </summary>
    public decimal Masa_Odpadow_Komunalnych_Odebranych_Rok_6C
    {
        get
        {
            return Masa_Odpadow_Komunalnych_Odebranych_IP_6C + Masa_Odpadow_Komunalnych_Odebranych_IIP_6C;
        }
    }

    public decimal Udzial_Morfologiczny_Odpadow_6C { get; set; }

    public decimal Osiagniety_Poziom_Recyklingu_6C { get; set; }

    public List<SprawozdanieKomunalne_2018_6> Dzial_6D { get; set; }

    public decimal Suma_Odebranych_Odpadow_Komunalnych_6D { get; set; }

    public decimal Suma_Odpadow_Przekazanych_Przekazanych_Recykling_6D { get; set; }


    public void GenerujPozycje_6D()
    {
        Dzial_6D = new List<SprawozdanieKomunalne_2018_6>();

        int rozmiarStrony = Form_RozmiarStrony.RozmiarStrony;

        int ilePozycji = 9 * rozmiarStrony;

        for (int i = 0; i < ilePozycji; i++)
        {
            var pozycjaDzial_6D = new SprawozdanieKomunalne_2018_6();

            Dzial_6D.Add(pozycjaDzial_6D);
        }
    }

    private void DodajPozycje_6D(DevExpress.Xpo.Session sesja, List<SprawozdanieKomunalne_2018_6> Lista, string KodOdpadu, string Rodzaj_Odpadow, decimal Masa, int typPrzekazania)
    {
        // Matches on code only, unlike DodajPozycje_6, so the kind passed on a later call for the
        // same code does not change the row's Rodzaj.
        var pozycja_6 = Lista.Where(p => p.Kod_Odpadu.Equals(KodOdpadu)).DefaultIfEmpty(null).FirstOrDefault();

        // For every type other than 3 a missing row is first created with zero masses and empty
        // text, so the switch below always has a row to add to. For type 3 pozycja_6 may stay
        // null, and case 3 does its own lookup.
        if (pozycja_6 == null && typPrzekazania != 3)
        {
            pozycja_6 = new SprawozdanieKomunalne_2018_6()
            {
                Kod_Odpadu = KodOdpadu,
                Rodzaj = Rodzaj_Odpadow,
                Masa_Odpadow_Komunalnych = 0,
                Masa_Odpadow_Przekazanych_Recykling = 0,
                Metoda_Unieszkodliwiania_Term_Przeksztalcenia = "",
                Nazwa_instalacji_Recykling = "",
                Instalacja_Adres_Recykling = ""
            };

            pozycja_6.Save();

            Lista.Add(pozycja_6);
        }

        // For example, code X with 2.0 as type 0 and then 1.0 as type 1 leaves one row with 3.0
        // collected and 1.0 recycled. Any type outside 0 to 3 only leaves the zero row created
        // above.
        switch (typPrzekazania)
        {
            case 0:
                // Types 0 and 2 add to the collected mass only.
                pozycja_6.Masa_Odpadow_Komunalnych += Masa;

                break;
            // Type 1 counts the mass as both collected and recycled.
            case 1:
                pozycja_6.Masa_Odpadow_Komunalnych += Masa;
                pozycja_6.Masa_Odpadow_Przekazanych_Recykling += Masa;

                break;
            case 2:
                pozycja_6.Masa_Odpadow_Komunalnych += Masa;

                break;
            case 3:
                var pozycja = Lista.FirstOrDefault(p => p.Kod_Odpadu.Equals(KodOdpadu));

                // A row is created whenever no row has this code, including when Lista is empty.
                if (pozycja.IsNull())
                {
                    pozycja = new SprawozdanieKomunalne_2018_6()
                    {
                        Kod_Odpadu = KodOdpadu,
                        Rodzaj = Rodzaj_Odpadow,
                        Masa_Odpadow_Komunalnych = Masa,
                        Masa_Odpadow_Przekazanych_Recykling = Masa,
                        Metoda_Unieszkodliwiania_Term_Przeksztalcenia = "",
                        Nazwa_instalacji_Recykling = "",
                        Instalacja_Adres_Recykling = ""
                    };

                    pozycja.Save();

                    Lista.Add(pozycja);
                }
                else
                {
                    // Only an existing row is increased; a new row is created with Masa in both
                    // columns.
                    pozycja.Masa_Odpadow_Komunalnych += Masa;
                    pozycja.Masa_Odpadow_Przekazanych_Recykling += Masa;
                    pozycja.Save();
                }

                break;
        }

        // Saves the row found or created before the switch. For type 3 this is the same existing
        // row that case 3 has already saved; when case 3 creates a new row, pozycja_6 is null and
        // nothing more is saved.
        if (pozycja_6.IsNotNull())
            pozycja_6.Save();
    }

    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Recykling_IP_6E { get; set; }

    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Recykling_IIP_6E { get; set; }

    /// <summary>
    /// Annual recycling mass of other non-hazardous construction waste, computed on each read from
    /// the two half-year values.
    /// </summary>
    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Recykling_Rok_6E
    {
        get
        {
            return Masa_Odpadow_Innych_Bezpieczne_Budowlane_Recykling_IP_6E + Masa_Odpadow_Innych_Bezpieczne_Budowlane_Recykling_IIP_6E;
        }
    }

    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Odebrane_IP_6E { get; set; }

    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Odebrane_IIP_6E { get; set; }

    /// <summary>
    /// Annual collected mass for the same waste, computed on each read from its two half-year
    /// values.
    /// </summary>
    public decimal Masa_Odpadow_Innych_Bezpieczne_Budowlane_Odebrane_Rok_6E
    {
        get
        {
            return Masa_Odpadow_Innych_Bezpieczne_Budowlane_Odebrane_IP_6E + Masa_Odpadow_Innych_Bezpieczne_Budowlane_Odebrane_IIP_6E;
        }
    }

    public decimal Osiagniety_Poziom_Recyklingu_6E { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Biodegradowalnych_1995 { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Biodegradowalnych_Sklad_IP { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Biodegradowalnych_Sklad_IIP { get; set; }

    public decimal Masa_Odpadow_Komunalnych_Biodegradowalnych_Sklad_Rok { get; set; }

    public decimal Osiagniety_Poziom_Ograniczenia_Masy_Odpadow_Sklad { get; set; }

    public decimal M_MR_I { get; set; }

    public decimal M_MR_II { get; set; }

    public decimal M_MR { get; set; }

    public decimal M_WR_I { get; set; }

    public decimal M_WR_II { get; set; }

    public decimal M_WR { get; set; }

    public decimal M_BR_I { get; set; }

    public decimal M_BR_II { get; set; }

    public decimal M_BR { get; set; }

    /// <summary>
    /// Returns the total collected mass for one waste code in the current half-year's section 6
    /// list. All rows with that code add up, including duplicates from case 0 of DodajPozycje_6.
    /// </summary>
    public decimal Pobierz_U_S(string KodOdpadu)
    {
        List<SprawozdanieKomunalne_2018_6> Lista = Dzial_6A;

        // The half-year comes from StartPage.dataRow, not from Polrocze: 1 picks Dzial_6A and any
        // other value picks Dzial_6B.
        if (StartPage.dataRow["Polrocze"].ToInt16() != 1)
        {
            Lista = Dzial_6B;
        }

        // Rows with the code are summed on Masa_Odpadow_Komunalnych; for example, 2.0 and 3.0 give
        // 5.0, and no match gives 0.
        return Lista.Where(p => p.Kod_Odpadu.Equals(KodOdpadu)).Sum(p => p.Masa_Odpadow_Komunalnych);
    }

    /// <summary>
    /// Sums the recycled mass for one waste code, choosing the list from bit flags in Okres instead
    /// of from StartPage.
    /// </summary>
    public decimal Pobierz_M_SR_Kod(string KodOdpadu, int Okres)
    {
        List<SprawozdanieKomunalne_2018_6> Lista = Dzial_6A;

        // Dzial_6B is chosen only when bit 64 is set and bit 1 is clear. For example, 64 picks 6B,
        // while 65 and 2 both stay on 6A.
        if((Okres & 64) == 64)
        {
            if ((Okres & 1) != 1)
            {
                Lista = Dzial_6B;
            }
        }

        // Sums Masa_Odpadow_Przekazanych_Recykling over every row with the code; with no match the
        // result is 0.
        return Lista.Where(p => p.Kod_Odpadu.Equals(KodOdpadu)).Sum(p => p.Masa_Odpadow_Przekazanych_Recykling);
    }

    public decimal Liczba_Wlascicieli_nieruchomosci_IP { get; set; }

    public decimal Liczba_Wlascicieli_nieruchomosci_IIP { get; set; }

    public string Wypelniajacy_Imie { get; set; }

    public string Wypelniajacy_Nazwisko { get; set; }

    public string Wypelniajacy_Nr_Telefonu { get; set; }

    public string Wypelniajacy_Email { get; set; }

    public System.DateTime Data_Sporządzenia { get; set; }
}
