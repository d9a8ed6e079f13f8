// Stand-in for the goods-receipt (PZ) API of the other program that the transfer protocol window
// (ProtokolPrzekazania_OF_Okno) saves through: its document and line formats, its product register
// and its PZ service. That program's server is not reachable here: each call to it throws as an
// unreachable server does.
using System;

namespace Allemex.Model.Dokumenty
{
    /// <summary>A goods document (WZ/PZ) of the other program, in the form its service takes.</summary>
    public class Dokument_Format_WZ
    {
        /// <summary>The right the save asks for: modifying many documents at once.</summary>
        public const string Uprawnienie_ModyfikujDuzoWzase = "ModyfikujDuzoWzase";

        /// <summary>The payment form "cash".</summary>
        public int FormaPlatnosci_Kasa => 1;

        public int FormaPlatnosci { get; set; }
        public int StatusDokumentu { get; set; }
        public bool WlaczToPTUNaDokumentach { get; set; }
        public string NRPOPV_KodOdpadu { get; set; }
        public bool FlagaPZR { get; set; }
        public int DZIndex { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime VatDataWystawienia { get; set; }
        public bool ZatwierdzonyProtokolZniszczenAutomatycznyImport { get; set; }
        public bool MaloWartosciowyAutomatycznyImport { get; set; }
        public bool PozwolenieZintegrowane { get; set; }
        public Allemex.Odpady.Budowa Budowa { get; set; }
        public int CDNOdpEwidOdp { get; set; }
        public int CDNOdpEwidOpak { get; set; }
        public int CDNOdpKEZSEiE { get; set; }
        public Allemex.Odpady.OplataPatnoscKodowa OplataPatnoscKodowa { get; set; }

        /// <summary>Stores the document in the other program, with the given right.</summary>
        public bool Zapisz(string Uprawnienie)
        {
            throw Allemex.Odpady.Mod_Odpady_OF.BrakSerwera();
        }
    }

    /// <summary>A line of a goods document of the other program.</summary>
    public class Dokument_Format_WZ_PozycjaDokumentu_Pozycja
    {
        public string KodTowaru { get; set; }
        public int NumerPozycji { get; set; }
        public string NazwaTowaru { get; set; }
        public string PKWiU { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Cena { get; set; }
        public decimal CenaKoncowa { get; set; }
        public decimal CenaKoncowa_Waluta { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNetto_Waluta { get; set; }
        public decimal CenaNetto_WartoscLacznie { get; set; }
        public decimal CenaNetto_WartoscLacznie_Waluta { get; set; }
        public string GrupaDokumentu { get; set; }
        public string GrupaPozycji { get; set; }
        public string IndeksSAD { get; set; }
        public string Jednostka { get; set; }
        public string KodWaluty { get; set; }
        public decimal Kurs { get; set; }
        public string OpisSzczegolowy { get; set; }
        public decimal Stawka { get; set; }
        public DateTime? TerminWaznosci { get; set; }
        public decimal Vat { get; set; }
        public decimal Vat_WartoscLacznie { get; set; }
        public decimal Vat_WartoscLacznie_Waluta { get; set; }
    }
}

namespace Allemex.Model.Operacje
{
    /// <summary>Kinds of the other program's financial operations.</summary>
    public static class OperacjeFinansowe
    {
        public static class Faktury
        {
            public enum Rodzaj { Zakup, Sprzedaz }
            public enum Status { Bufor, Zatwierdzony }
        }
    }
}

namespace Allemex.Model.Enumy
{
    /// <summary>The kinds of goods the other program shows its documents for.</summary>
    public enum DisplayKind { Towar, Odpad, OdpadNiebezpieczny }
}

namespace Allemex.Zasoby.Model
{
    /// <summary>What the other program holds about a KEZSEiE card attached to its PZ documents.</summary>
    public class KEZwPZ_Info
    {
        readonly Allemex.Odpady.KEZSEiE fKarta;

        public KEZwPZ_Info(Allemex.Odpady.KEZSEiE Karta) { fKarta = Karta; }

        /// <summary>The value of the card's equipment on the PZ documents: read from the other program's server.</summary>
        public double Wartosc { get { throw Allemex.Odpady.Mod_Odpady_OF.BrakSerwera(); } }
    }
}

namespace Allemex.Odpady
{
    /// <summary>How a document's fee is paid.</summary>
    public enum OplataPatnoscKodowa { Gotowka, Przelew }

    /// <summary>The PZ service of the other program.</summary>
    public static class Mod_Odpady_OF
    {
        internal static Exception BrakSerwera() => new InvalidOperationException("Serwer dokumentów PZ jest niedostępny.");

        /// <summary>Creates a PZ of the given value, lines and payment in the other program.</summary>
        public static Allemex.Model.Dokumenty.Dokument_Format_WZ UtworzPZ(decimal Wartosc, int IdDokumentu, string Numer, int IdKontrahenta, Allemex.Model.Operacje.OperacjeFinansowe.Faktury.Rodzaj Rodzaj, DateTime Data, int CDN, int Rodzaj_Towaru,
            Allemex.Model.Dokumenty.Dokument_Format_WZ_PozycjaDokumentu_Pozycja[] Pozycje, string OplataRejestracyjna, string KodOddzialu, string Opis)
        {
            throw BrakSerwera();
        }
    }

    /// <summary>The product register of the other program.</summary>
    public static class Mod_KartotekaProduktow
    {
        /// <summary>Removes the product of the given code from the register; true when it was removed.</summary>
        public static bool UsunProdukt(string KodTowaru)
        {
            throw Mod_Odpady_OF.BrakSerwera();
        }
    }
}
