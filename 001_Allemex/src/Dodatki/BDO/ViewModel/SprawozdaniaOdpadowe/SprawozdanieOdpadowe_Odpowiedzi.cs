using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// The register's answers the waste report (BDO_Sprawozdanie_Odpady) reads its sections from,
    /// under the names the report's import gives them.
    /// </summary>
    public class SprawozdanieOdpadowe_Dostep_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dostep_Status Status { get; set; }
        public string TokenDostepuPublicznego { get; set; }
        public DateTime TokenDostepuPublicznego_DataWygasniecia { get; set; }
    }

    public class SprawozdanieOdpadowe_Dostep_Status
    {
        public Sprawozdanie_Status_ViewModel Symbol { get; set; }
    }

    /// <summary>An answer listing the places of business (MPD) of a section.</summary>
    public class SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<T>
    {
        public List<T> ProgramyOchrony { get; set; } = new List<T>();
    }

    public class SprawozdanieOdpadowe_Dzial_I_Odpowiedz : SprawozdanieOdpadowe_ProgramyOchrony_Odpowiedz<SprawozdanieOdpadow_Dzial_I_DaneMPD> { }

    public class SprawozdanieOdpadowe_Dzial_II_Import_Odpowiedz { public SprawozdanieOdpadowe_Dzial_II_Import_Lista Import { get; set; } }

    public class SprawozdanieOdpadowe_Dzial_II_Import_Lista { public List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad> Odpady { get; set; } = new List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad>(); }

    public class SprawozdanieOdpadowe_Dzial_III_Odpowiedz { public List<SprawozdanieOdpadowe_Dzial_III_Instalacja> DaneInstalacji { get; set; } = new List<SprawozdanieOdpadowe_Dzial_III_Instalacja>(); }

    public class SprawozdanieOdpadowe_Dzial_VIII_Odpowiedz { public List<SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element> Stacja { get; set; } = new List<SprawozdanieOdpadowe_Dzial_VIII_StacjeDemontazu_Element>(); }

    public class SprawozdanieOdpadowe_Dzial_IX_Odpowiedz { public List<SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD> DaneMPD { get; set; } = new List<SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD>(); }

    /// <summary>
    /// The register's identifiers of an object (a company, place of business, installation,
    /// waste code, PKD or process), under the names each section's answer gives them.
    /// </summary>
    public class SprawozdanieOdpadowe_Identyfikator
    {
        public string Uuid { get; set; }
        public string UUID { get; set; }
        public string Kod { get; set; }
        public string AccountGuid { get; set; }
        public string StacjaUUID { get; set; }
        public string UuidFirmyBdo { get; set; }
        public string UuidMagazynuOdpadowBdo { get; set; }
        public string UuidMiejscaMagazynowaniaOdpadowBdo { get; set; }
        public string KodSymbolDzialaniaIUnieszkodliwiania { get; set; }
        public SprawozdanieOdpadowe_Identyfikator Instalacja { get; set; }
    }

    /// <summary>
    /// A waste row of a section's answer: the waste, its masses and, where the section has them,
    /// the waste it was made from or into (Wytworzony, Przetworzony, Odpad).
    /// </summary>
    public class SprawozdanieOdpadowe_Odpad_Dane
    {
        public string UUID { get; set; }
        public SprawozdanieOdpadowe_Identyfikator OdpadId { get; set; }
        public SprawozdanieOdpadowe_Identyfikator Instalacja { get; set; }
        public SprawozdanieOdpadowe_Identyfikator DzialanieId { get; set; }
        public SprawozdanieOdpadowe_Odpad_Dane Odpad { get; set; }
        public SprawozdanieOdpadowe_Odpad_Dane Wytworzony { get; set; }
        public SprawozdanieOdpadowe_Odpad_Dane Przetworzony { get; set; }
        public decimal Ilosc { get; set; }
        public decimal IloscMinimalna { get; set; }
        public decimal IloscMaksymalna { get; set; }
        public string Wytworzony_Inny { get; set; }
        public string Client_Inny { get; set; }
        public string UnieszkodliwianieOdpadPrzyjecieInne { get; set; }
        public decimal IloscMg { get; set; }
        public decimal IloscMg_Wzuz { get; set; }
        public decimal IloscMg_DeklaracjaWzuz { get; set; }
        public decimal IloscMg_Raportowana { get; set; }
        public decimal Masa { get; set; }
        public decimal Masa_WZUZ { get; set; }
        public decimal Masa_Deklaracji { get; set; }
        public decimal Masa_Zraportowana { get; set; }
        public decimal MasaWMiejscuExport { get; set; }
        public decimal WzuzMasa { get; set; }
        public decimal MasaDeklaracjiWzuz { get; set; }
        public decimal MasaZaraportowano { get; set; }
        public int Magazynowanie { get; set; }
        public int Rodzaj { get; set; }
    }

    /// <summary>An installation (or a PKD entry, Pkd) of a section's answer with its waste rows.</summary>
    public class SprawozdanieOdpadowe_Instalacja_Odpady
    {
        public SprawozdanieOdpadowe_Identyfikator DaneInstalacji { get; set; }
        public string Pkd { get; set; }
        public List<SprawozdanieOdpadowe_Odpad_Dane> Odpady { get; set; } = new List<SprawozdanieOdpadowe_Odpad_Dane>();
    }

    /// <summary>Section I: a place of business with its PKD entries and installations.</summary>
    public class SprawozdanieOdpadow_Dzial_I_DaneMPD
    {
        public SprawozdanieOdpadowe_Identyfikator DaneMPD { get; set; }
        public List<SprawozdanieOdpadowe_Dzial_I_PKD> PKD_Sekcja_Magazyny { get; set; } = new List<SprawozdanieOdpadowe_Dzial_I_PKD>();
        public List<SprawozdanieOdpadowe_Instalacja_Odpady> Instalacje { get; set; } = new List<SprawozdanieOdpadowe_Instalacja_Odpady>();

        public SprawozdanieOdpadow_Dzial_I_DaneMPD() { }

        public SprawozdanieOdpadow_Dzial_I_DaneMPD(SprawozdanieOdpadow_Dzial_I_DaneMPD Dane)
        {
            DaneMPD = Dane.DaneMPD;
            PKD_Sekcja_Magazyny = Dane.PKD_Sekcja_Magazyny;
            Instalacje = Dane.Instalacje;
        }
    }

    public class SprawozdanieOdpadowe_Dzial_I_PKD { public SprawozdanieOdpadowe_Identyfikator PKD { get; set; } }

    /// <summary>Section II: the waste taken out (its identifier, code and mass in Mg).</summary>
    public class SprawozdanieOdpadowe_Dzial_II_Wywieziony
    {
        public string IdentyfikatorOdpadu { get; set; }
        public string Kod { get; set; }
        public decimal ilosc_w_Mg { get; set; }
    }

    /// <summary>Section VIII: a vehicle, part or batch of a dismantling station with its masses as text.</summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_Pojazd_Dane
    {
        public string Uuid { get; set; }
        public string Kod { get; set; }
        public string Masa { get; set; }
        public string Mp { get; set; }
        public string Mz { get; set; }
        public string Me { get; set; }
        public string Mg { get; set; }
        public string Kod_Mz { get; set; }
        public string Kod_Me { get; set; }
        public string Kod_Mg { get; set; }
    }

    /// <summary>Section VIII: waste a dismantling station handed on, in the country or abroad.</summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_Przekazanie
    {
        public string MPD { get; set; }
        public DateTime DataPrzekazania { get; set; }
        public SprawozdanieOdpadowe_Identyfikator OdpadPrzekazany { get; set; }
        public List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad> OdpadyPrzekazane { get; set; } = new List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad>();
        public string Kod_Wywieziony { get; set; }
        public SprawozdanieOdpadowe_Identyfikator OdbiorcaDane { get; set; }
        public string Kraj { get; set; }
    }

    /// <summary>Section IX: a place of business collecting equipment, with its waste rows.</summary>
    public class SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD
    {
        public SprawozdanieOdpadowe_Identyfikator DaneMPD { get; set; }
        public List<SprawozdanieOdpadowe_Odpad_Dane> Wytworzone { get; set; } = new List<SprawozdanieOdpadowe_Odpad_Dane>();

        public SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD() { }

        public SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD(SprawozdanieOdpadowe_Dzial_IX_Zbieranie_MPD Dane)
        {
            DaneMPD = Dane.DaneMPD;
            Wytworzone = Dane.Wytworzone;
        }
    }
}
