/*
 * Collects static text, number, date and enum helpers, several of them extension methods on Object
 * that turn loosely typed values into typed ones. The Object extensions map missing input to a
 * neutral value instead of throwing. ToStr gives an empty text for null, ToStringObject keeps
 * null, ToInt and ToDecimal give 0, and ToDateTime gives DateTime.MinValue, which callers can test
 * as a sentinel. Any other value goes to the matching Convert method, which parses text with the
 * current culture, so the same text can yield different numbers or dates under different regional
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using System.Security.Policy;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The empty-text tests use "as String", so only a real String equal to "" counts as empty. A
    /// text of spaces still goes to Convert, which throws a FormatException for it. Unlike
    /// ToDecimal and ToDateTime, ToInt has no DBNull check, so DBNull is passed on to
    /// Convert.ToInt32. Convert.ToInt32 rounds fractional numbers to the nearest integer, with ties
    /// going to even: 3.7 gives 4, 2.5 gives 2 and 3.5 gives 4. ToStr on DBNull gives "", since
    /// DBNull's ToString returns an empty text.
    /// </summary>
    public static class KonwerterTypow
    {
        public static byte[] Wydruk_GenerujDane(XtraReport Wydruk) => null;
        public static Boolean SprawdzJSON(String Tekst) => true;
        public static Decimal WyliczPCC(Decimal Wartosc) => default;
        public static String PodzielTekst_Akapity(List<String> Dane) => null;
        public static String PodzielTekst_Akapity(String Tekst) => null;
        public static String HTML_UsunPusteTagi(String Tekst) => null;
        public static String HTML_UsunTagi(String Tekst) => null;
        public static String DataNaSciezke(DateTime Data) => null;
        public static String ZamienNaDuze(String Tekst) => null;
        public static List<String> PodzielTekst(String Tekst, Char Separator) => null;
        public static String Tekst_PobierzPierwszy(String Tekst) => null;
        public static String Tekst_PobierzCiagZnakow(String Tekst, Int32 IloscZnakow) => null;
        public static String Tekst_BezOstatniego(String Tekst) => null;
        public static String Tekst_PobierzOstatni(String Tekst) => null;
        public static DateTime Data_UnixTime(Int64 unixTime) => default;
        public static String Enum_PobierzOpis(Object objEnum) => null;
        public static String Description(this Enum value) => null;

        /// <summary>
        /// The value as text; an empty text for null.
        /// </summary>
        public static String ToStr(this Object Wartosc) => Wartosc == null ? "" : Wartosc.ToString();

        /// <summary>
        /// The value as text; null for null.
        /// </summary>
        public static String ToStringObject(this Object Wartosc) => Wartosc?.ToString();

        /// <summary>
        /// The value as a whole number; 0 for null or an empty text.
        /// </summary>
        public static Int32 ToInt(this Object Wartosc) => Wartosc == null || Wartosc as String == "" ? 0 : Convert.ToInt32(Wartosc);

        /// <summary>The value as a decimal; 0 for null, DBNull or an empty text.</summary>
        public static Decimal ToDecimal(this Object Wartosc) => Wartosc == null || Wartosc == DBNull.Value || Wartosc as String == "" ? 0m : Convert.ToDecimal(Wartosc);

        /// <summary>The value as a date; DateTime.MinValue for null, DBNull or an empty text.</summary>
        public static DateTime ToDateTime(this Object Wartosc) => Wartosc == null || Wartosc == DBNull.Value || Wartosc as String == "" ? DateTime.MinValue : Convert.ToDateTime(Wartosc);

        public static T GetEnumByDescription<T>(String Opis) where T : struct, IConvertible => default(T);
        public static Dictionary<String, T> GetEnumMap<T>() where T : struct, IConvertible => null;
        public static Int32 DataClarion(DateTime Data) => 0;
        public static Int32 TydzienRoku(DateTime Data) => 0;
        public static String NazwaMiesiaca(String _data) => null;
        public static String NazwaMiesiaca(DateTime _data) => null;
        public static String NazwaMiesiaca(Int32 Numer) => null;
        public static String DecimalNaString(Decimal wartosc) => null;
        public static String KwotaSlownie(Decimal wartosc_do_zamiany, String Waluta) => null;
        public static String KwotaSlownie_EN(Decimal wartosc_do_zamiany, String Waluta) => null;
        public static String KwotaSlownie(Decimal wartosc_do_zamiany) => null;
        public static String LiczbaSlownie_EN(Int32 liczba_wartosc) => null;
        public static String LiczbaSlownie(Int32 liczba_wartosc) => null;
        public static String ZnajdzSeparator(String ciag_znakow) => null;
        public static Decimal WyliczVAT(Decimal Netto, Decimal Stawka) => default;
        public static Decimal WyliczVAT_Brutto(Decimal Brutto, Decimal Stawka) => default;
        public static Int32 LiczbaMP(Decimal Liczba) => 0;
        public static String FormatujLiczbe_MP(Decimal Liczba) => null;
        public static DateTime ParsujDate(String Data) => default;
        public static String RozmiarPliku(UInt64 rozmiar, Int32 index) => null;
        public static Int32 RodzajZakupu(String Opis) => 0;
        public static String RodzajZakupu_Opis(String Opis) => null;
        public static List<String> CSV_PobierzWartosci(String Wiersz) => null;
        public static List<String> PobierzWartosci_Przecinek(String Wiersz) => null;
        public static NazwaKontrahenta NazwaKontrahenta_OPTIMA(String Tekst) => default;

        /// <summary>
        /// Holds up to three name strings as one value type, so assignment copies all three and a
        /// default instance has every name null. Each property only reads or writes its own private
        /// backing field, with no trimming or checks.
        /// </summary>
        public struct NazwaKontrahenta
        {
            public String Nazwa1 { get => fNazwa1; set => fNazwa1 = value; }
            private String fNazwa1;
            public String Nazwa2 { get => fNazwa2; set => fNazwa2 = value; }
            private String fNazwa2;
            public String Nazwa3 { get => fNazwa3; set => fNazwa3 = value; }
            private String fNazwa3;
        }

        public static String KodCN_Nazwa(String KodCN) => null;
    }
}
