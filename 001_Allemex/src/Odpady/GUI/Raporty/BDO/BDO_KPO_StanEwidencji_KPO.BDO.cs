// Stands in for the BDO layer the register's card list (BDO_KPO_StanEwidencji_KPO) was written
// against and no file of the program holds: its settings keys, helpers, report calls, the
// register's available data, the defined branches, the card window and the work context. The
// register is not reachable here: each call to it answers (or fails) as a register that can't be
// reached (LokalizacjaString.ZSinBDO_Blad3), as BDO_API does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>The settings of the import of cards from the register.</summary>
    public static partial class Konfiguracja
    {
        /// <summary>The branches defined in the program's base, with their national ids in the register.</summary>
        public static List<GUI.Raporty.BDO.xBDO_OddzialZdefiniowany> ZdefiniowaneOddzialy => new XPCollection<GUI.Raporty.BDO.xBDO_OddzialZdefiniowany>(XpoDefault.Session).ToList();
        /// <summary>The section of program.ini with the settings of the cards' warehouse.</summary>
        public const string Sekcja = "KPO";
        /// <summary>Whether cards taken over from the register start a warehouse effect.</summary>
        public const string Wartosc_WywolywacSkutekMagazynowyDlaPrzyjecFarmak = "WywolywacSkutekMagazynowyDlaPrzyjec";
        /// <summary>How many documents one call to the register fetches at most.</summary>
        public static int MaksymalnaIloscPobieranychDokumentowPoJednymWywolaniu => Narzedzia.Konfiguracja.PobierzWartoscInt(GUI.Raporty.BDO.BDO_Config.Sekcja, "MaksymalnaIloscPobieranychDokumentow", 100);
        /// <summary>After how many days a card in the register's bin is removed and imported again.</summary>
        public static int BDO_UsuwanieGdyWKoszu_MinimalnaLiczbaDni => Narzedzia.Konfiguracja.PobierzWartoscInt(GUI.Raporty.BDO.BDO_Config.Sekcja, "UsuwanieGdyWKoszu_MinimalnaLiczbaDni", 30);
        /// <summary>The commune whose places stand for branches not mapped to a place.</summary>
        public static string MapowanieOddzialow_DomyslnaGmina => Program.plikIni.ReadValue(GUI.Raporty.BDO.BDO_Config.Sekcja, "MapowanieOddzialow_DomyslnaGmina");
    }

    /// <summary>A kind of handing over of cards, with its cards that issue from the warehouse.</summary>
    public class KPO_RodzajPrzekazania
    {
        public KPO_RodzajPrzekazania(Session Sesja, TypPrzekazania Rodzaj)
        {
            OperacjeRozchodowe = new XPCollection<xKPO>(Sesja).Where(p => p.TypPrzekazania == Rodzaj && p.Odpady.Any(o => o.IloscMagazynowa_Rozchod > 0)).ToList();
        }

        public List<xKPO> OperacjeRozchodowe { get; }
    }
}

namespace Allemex.Odpady.Narzedzia
{
    /// <summary>Settings of program.ini read by section and key, with a default when the key is missing or unreadable.</summary>
    public static class Konfiguracja
    {
        public static int PobierzWartoscInt(string Sekcja, string Klucz, int Domyslna) => int.TryParse(Program.plikIni.ReadValue(Sekcja, Klucz), out int i) ? i : Domyslna;
        public static bool PobierzWartoscBool(string Sekcja, string Klucz, bool Domyslna) => bool.TryParse(Program.plikIni.ReadValue(Sekcja, Klucz), out bool b) ? b : Domyslna;
    }

    public static class Konwersja
    {
        /// <summary>The numbers of a list written "1,2,3" (empty for null; what is not a number is skipped).</summary>
        public static List<int> dlaInt(string Lista) => (Lista ?? "").Split(',', ';').Select(p => int.TryParse(p.Trim(), out int i) ? (int?)i : null).Where(p => p != null).Select(p => p.Value).ToList();
    }

    /// <summary>The work context of a place of business with the register.</summary>
    public class Kontekst
    {
        /// <summary>A context of the place: its own session of the base and its report calls to the register.</summary>
        public static GUI.Raporty.BDO.Kontekst_ViewModel PobierzKontekst(Oddzial_ViewModel Oddzial) => new GUI.Raporty.BDO.Kontekst_ViewModel { Oddzial = Oddzial };
    }
}

namespace Allemex.Odpady.GUI.Raporty.BDO
{
    /// <summary>The keys of the register's settings (section BDO of program.ini) and their defaults.</summary>
    public static class BDO_Config
    {
        public const string Sekcja = "BDO";
        public const string Wartosc_AdresDomyslny = "AdresDomyslny";
        public const string Wartosc_Automatyzujzc_Liczba_dni_od_Zawartego_PPWO_na_ktore_nalezy_wygenerowac_PWO = "Automatyzacja_LiczbaDniPWO";
        public const int Wartosc_Automatyzujzc_Liczba_dni_od_Zawartego_PPWO_na_ktore_nalezy_wygenerowac_PWO_Domyslna = 0;
        public const string Wartosc_Automatyzujzc_Czy_automatycznie_drukowac_PWO_przy_pobraniu_PPWO = "Automatyzacja_DrukujPWO";
        public const bool Wartosc_Automatyzujzc_Czy_automatycznie_drukowac_PWO_przy_pobraniu_PPWO_Domyslna = false;
        public const string Wartosc_Automatyzujzc_Czy_dodawac_PWO_do_rzeczywistych_transportow = "Automatyzacja_PWORzeczywistyTransport";
        public const bool Wartosc_Automatyzujzc_Czy_dodawac_PWO_do_rzeczywistych_transportow_Domyslna = false;
        public const string Wartosc_Automatyzujzc_Czy_kazdorazowo_w_importchrobienia_pytac = "Automatyzacja_PytajPrzyImporcie";
        public const bool Wartosc_Automatyzujzc_Czy_kazdorazowo_w_importchrobienia_pytac_Domyslna = true;
    }

    /// <summary>A branch defined in the program's base with its place of business in the register.</summary>
    [Persistent("bdo_oddzialy")]
    public class xBDO_OddzialZdefiniowany : XPLiteObject
    {
        public xBDO_OddzialZdefiniowany(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        string fNumerRejestrowy;
        public string NumerRejestrowy { get => fNumerRejestrowy; set => SetPropertyValue(nameof(NumerRejestrowy), ref fNumerRejestrowy, value); }
        int fKrajowyOddzial_ID;
        /// <summary>The number of the place of business in the register.</summary>
        public int KrajowyOddzial_ID { get => fKrajowyOddzial_ID; set => SetPropertyValue(nameof(KrajowyOddzial_ID), ref fKrajowyOddzial_ID, value); }
        string fKrajowyId;
        public string KrajowyId { get => fKrajowyId; set => SetPropertyValue(nameof(KrajowyId), ref fKrajowyId, value); }
        string fAdres;
        public string Adres { get => fAdres; set => SetPropertyValue(nameof(Adres), ref fAdres, value); }
        string fKodNTS;
        public string KodNTS { get => fKodNTS; set => SetPropertyValue(nameof(KodNTS), ref fKodNTS, value); }
    }

    /// <summary>The groups of a place of business whose stock the card balance leaves out (key: the place's xID).</summary>
    [Persistent("kpo_saldo_global_ukryj")]
    public class xKPO_Saldo_Global_Ukryj : XPLiteObject
    {
        public xKPO_Saldo_Global_Ukryj(Session session) : base(session) { }

        int fId;
        [Key]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fGrupy_Przyjecie;
        public string Grupy_Przyjecie { get => fGrupy_Przyjecie; set => SetPropertyValue(nameof(Grupy_Przyjecie), ref fGrupy_Przyjecie, value); }
        string fGrupy_Przekazanie;
        public string Grupy_Przekazanie { get => fGrupy_Przekazanie; set => SetPropertyValue(nameof(Grupy_Przekazanie), ref fGrupy_Przekazanie, value); }
        string fGrupy_Czynnosc;
        public string Grupy_Czynnosc { get => fGrupy_Czynnosc; set => SetPropertyValue(nameof(Grupy_Czynnosc), ref fGrupy_Czynnosc, value); }
    }

    /// <summary>A way of importing the register's XML and what it is for.</summary>
    [Persistent("bdo_posm_xml_import_sposoby")]
    public class xBDO_POSM_XML_ImportSposoby : XPLiteObject
    {
        public xBDO_POSM_XML_ImportSposoby(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fPrzeznaczenie;
        /// <summary>What the import is for ("KPO" for the waste transfer cards).</summary>
        public string Przeznaczenie { get => fPrzeznaczenie; set => SetPropertyValue(nameof(Przeznaczenie), ref fPrzeznaczenie, value); }

        public bool PobierzSposob_ImportuPrzeznaczenieJakoKPO() => Przeznaczenie == "KPO";
    }

    /// <summary>The work context with the register: the place, the base's session of the register's data and its report calls.</summary>
    public class Kontekst_ViewModel
    {
        public Oddzial_ViewModel Oddzial { get; set; }
        public UnitOfWork BDO_Sesja { get; } = new UnitOfWork();
        public BDO_Raporty BDO_Raporty { get; } = new BDO_Raporty();
        public xBDO_POSM_XML_ImportSposoby SposobImportu { get; set; }
    }

    /// <summary>The roles and activities of a card's holder in the register.</summary>
    public static class KPO_Przekazujacy_ViewModel
    {
        public enum BDO_Rola { Zbierajacy }
        public enum KPO_Dzialalnosc { Zbieranie }
    }

    public enum PowiadomieniaTyp { Informacja }

    /// <summary>The program's log.</summary>
    public interface ILogowanie
    {
        void Informuj(string Tytul, string Tresc, bool Zapisz);
    }

    public static class MagazynBDO_Utils
    {
        public static Blad_ViewModel Blad_NieOkreslonoMiejscaDokonywaniaWPU => new Blad_ViewModel(false, "Nie określono miejsca prowadzenia działalności dla dokumentu magazynowego.");
    }

    public static class BDO_Utils
    {
        /// <summary>Whether documents carry the place's address: only when a default address is set (Adres &gt; 0).</summary>
        public static bool CzyWykorzystywacAdresNaDokumentach(UnitOfWork Sesja, int Adres) => Adres > 0;

        /// <summary>The NTS code of the commune (the register's dictionary is not reachable here: null).</summary>
        public static string NTS_PobierzKod(string Gmina) => null;

        /// <summary>Locks the warehouse documents of the place while the register's data is written.</summary>
        public static void BDO_Zablokuj_DokumentMagazynowy(Oddzial_ViewModel Miejsce)
        {
            if (Miejsce != null) Miejsce.Wybrany = false;
        }

        /// <summary>Counts the card's lines issued from the warehouse into its stock.</summary>
        public static void Dokument_PobierzStanyProduktow(xKPO Karta)
        {
            foreach (var Pozycja in Karta.Odpady)
                if (Pozycja.IloscMagazynowa_Rozchod == 0 && !Karta.BezMagazynu)
                    Pozycja.IloscMagazynowa_Rozchod = Pozycja.MasaOdpadow;
        }

        public static void RejestrujPowiadomienie(UnitOfWork Sesja, string Tresc, PowiadomieniaTyp Typ) => Console.WriteLine($"{Typ}: {Tresc}");

        /// <summary>The error kind of the register's error number (each a failure).</summary>
        public static Blad_ViewModel.Typ BDO_CreateErrorCode(int Numer) => Blad_ViewModel.Typ.Blad;

        public static void BDO_Ustaw_SposobImportu(Kontekst_ViewModel Kontekst, xBDO_POSM_XML_ImportSposoby Sposob) => Kontekst.SposobImportu = Sposob;
    }

    /// <summary>The register's data of the places of business.</summary>
    public static class BDO_DostepneDane
    {
        /// <summary>The places of business of the company in the register: the register can't be reached.</summary>
        public static List<Oddzial_ViewModel> PobierzMiejscaDzialalnosci() => throw new WebException(LokalizacjaString.ZSinBDO_Blad3);

        /// <summary>The main branch: the first branch defined in the program's base (null when none).</summary>
        public static Oddzial_ViewModel PobierzOddzialGlowny()
        {
            var xOddzial = Konfiguracja.ZdefiniowaneOddzialy.FirstOrDefault();
            return xOddzial == null ? null : new Oddzial_ViewModel(xOddzial.Session, xOddzial);
        }
    }

    /// <summary>The register's reports of the waste transfer cards.</summary>
    public class BDO_Raporty
    {
        /// <summary>A card of the register's list.</summary>
        public class KPO_ElementListy : KPO_ViewModel { }

        static Blad_ViewModel RejestrNiedostepny => new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_Blad3) { Data = DateTime.Now };

        /// <summary>The register's documents of the record card Numer: the register can't be reached, none.</summary>
        public List<KPO_ElementListy> BDO_Url_PobierzDokumenty(string Numer) => new List<KPO_ElementListy>();

        /// <summary>Fetches the cards of the year (or all years) of the groups from the register.</summary>
        public static Blad_ViewModel BDO_PobierzDaneKPO(UnitOfWork Sesja, List<int> Grupy_Przyjecie, List<int> Grupy_Przekazanie, List<int> Grupy_Czynnosc, int Rok, bool WszystkieLata, bool WszystkieMiejsca, int MaksymalnaIlosc) => RejestrNiedostepny;

        /// <summary>Fetches the card UUID (of place UUID_MPD) from the register.</summary>
        public static Blad_ViewModel BDO_PobierzKPO(int MaksymalnaIlosc, bool PelnaDokumentacja, xKPO xKarta = null, Kontekst_ViewModel Kontekst = null, string UUID = null, string UUID_MPD = null) => RejestrNiedostepny;

        /// <summary>Enters the card on the record card (KEO) of the role and activity in the register.</summary>
        public static Blad_ViewModel BDO_DodajZawartoscKEO(KPO_Przejmujacy_ElementListy_ViewModel Karta, KPO_Przekazujacy_ViewModel.BDO_Rola Rola, KPO_Przekazujacy_ViewModel.KPO_Dzialalnosc Dzialalnosc) => Karta == null ? null : RejestrNiedostepny;
        public static Blad_ViewModel BDO_DodajZawartoscKEO(KPO_Przekazujacy_ElementListy_ViewModel Karta, KPO_Przekazujacy_ViewModel.BDO_Rola Rola, KPO_Przekazujacy_ViewModel.KPO_Dzialalnosc Dzialalnosc) => Karta == null ? null : RejestrNiedostepny;

        /// <summary>Saves the list's rows to an XLSX file of the name in the user's documents.</summary>
        public static string BDO_ZapiszDaneDoPliku(GridView Widok, string Nazwa)
        {
            var Plik = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Nazwa + ".xlsx");
            Widok.ExportToXlsx(Plik);
            return Plik;
        }

        /// <summary>Marks the places as chosen (or not) and refreshes the list.</summary>
        public static void BDO_WybieranieMiejscaDzialalnosci(GridView Widok, bool Wybrane, List<Oddzial_ViewModel> Miejsca)
        {
            foreach (var Miejsce in Miejsca ?? new List<Oddzial_ViewModel>())
                Miejsce.Wybrany = Wybrane;
            Widok.RefreshData();
        }
    }

    /// <summary>The window of a waste transfer card of the register.</summary>
    public class BDO_KPO_KartaGospodarki : dsXtraForm
    {
        public xKPO Karta { get; private set; }
        /// <summary>The card's identifier in the register.</summary>
        public string KPO_UUID { get; set; }

        public void WczytajObiekt(xKPO xKarta)
        {
            Karta = xKarta;
            Text = $"Karta przekazania odpadów {xKarta.Numer}";
        }
    }
}
