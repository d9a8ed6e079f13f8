using System;
using System.Data;

namespace Allemex.Odpady.Komunalne.Model.Helpers
{
    /// <summary>Constants of the 2018 municipal report.</summary>
    public static class Constants
    {
        public const decimal ZERO = 0m;
    }

    /// <summary>The number of pages each table of the 2018 report is laid out for (the user's choice; one page unless set).</summary>
    public static class Form_RozmiarStrony
    {
        public static int RozmiarStrony { get; set; } = 1;
    }

    /// <summary>The choices of the report's start page (its Rok and Polrocze, ...), as one row.</summary>
    public static class StartPage
    {
        public static DataRow dataRow { get; set; } = NowyWiersz();

        static DataRow NowyWiersz()
        {
            var tabela = new DataTable("StartPage");
            tabela.Columns.Add("Rok", typeof(int));
            tabela.Columns.Add("Polrocze", typeof(int));
            var wiersz = tabela.NewRow();
            wiersz["Rok"] = DateTime.Now.Year;
            wiersz["Polrocze"] = DateTime.Now.Month <= 6 ? 1 : 2;
            tabela.Rows.Add(wiersz);
            return wiersz;
        }
    }

    /// <summary>Checks and conversions the report's code writes as calls on a value.</summary>
    public static class Konwersje
    {
        /// <summary>A value of a row's field as a short number (throws when it is not one).</summary>
        public static short ToInt16(this object Wartosc)
        {
            return Convert.ToInt16(Wartosc);
        }

        public static bool IsNull(this object Wartosc)
        {
            return Wartosc == null;
        }

        public static bool IsNotNull(this object Wartosc)
        {
            return Wartosc != null;
        }
    }
}

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>A row of tables 2 and 4: a waste code, its kind and the mass produced.</summary>
    public class SprawozdanieKomunalne_2018_2_4 : DevExpress.Xpo.XPLiteObject
    {
        public SprawozdanieKomunalne_2018_2_4() : base() { }
        public SprawozdanieKomunalne_2018_2_4(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Kod_Odpadu { get; set; }
        public string Rodzaj { get; set; }
        public decimal Masa_Wytworzonych_Odpadow { get; set; }
    }

    /// <summary>A row of table 3: a waste, how it was managed, the installation (name, address) and the mass meant for landfill.</summary>
    public class SprawozdanieKomunalne_2018_3 : DevExpress.Xpo.XPLiteObject
    {
        public SprawozdanieKomunalne_2018_3() : base() { }
        public SprawozdanieKomunalne_2018_3(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Kod_Odpadu { get; set; }
        public string Rodzaj_Odpadu { get; set; }
        public string Metoda_Postepowania { get; set; }
        public string Instalacja_Nazwa { get; set; }
        public string Instalacja_Adres { get; set; }
        public decimal Masa_Odpadow_Przewidywanych_Sklad { get; set; }
    }

    /// <summary>A row of table 5A: a waste sent to an installation or landfill, its whole stream and its fractions up to and over 80 mm and the non-biodegradable mass.</summary>
    public class SprawozdanieKomunalne_2018_5A : DevExpress.Xpo.XPLiteObject
    {
        public SprawozdanieKomunalne_2018_5A() : base() { }
        public SprawozdanieKomunalne_2018_5A(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Kod_Odpadu { get; set; }
        public string Nazwa_instalacji { get; set; }
        public string Instalacja_skladowisko { get; set; }
        public decimal Masa_Frakcja_Do_80 { get; set; }
        public decimal Masa_Frakcja_Ponad_80 { get; set; }
        public decimal Masa_Calego_Strumienia_Odpadow { get; set; }
        public decimal Masa_Zawierajaca_Frakcje_Niebiodegradowalne { get; set; }
    }

    /// <summary>A row of table 5B: as 5A without the non-biodegradable mass.</summary>
    public class SprawozdanieKomunalne_2018_5B : DevExpress.Xpo.XPLiteObject
    {
        public SprawozdanieKomunalne_2018_5B() : base() { }
        public SprawozdanieKomunalne_2018_5B(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Kod_Odpadu { get; set; }
        public string Nazwa_instalacji { get; set; }
        public string Instalacja_skladowisko { get; set; }
        public decimal Masa_Frakcja_Do_80 { get; set; }
        public decimal Masa_Frakcja_Ponad_80 { get; set; }
        public decimal Masa_Calego_Strumienia_Odpadow { get; set; }
    }

    /// <summary>A row of tables 6A/6B: a municipal waste, its mass, the mass sent to recycling, the thermal treatment method and the recycling installation.</summary>
    public class SprawozdanieKomunalne_2018_6 : DevExpress.Xpo.XPLiteObject
    {
        public SprawozdanieKomunalne_2018_6() : base() { }
        public SprawozdanieKomunalne_2018_6(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Kod_Odpadu { get; set; }
        public string Rodzaj { get; set; }
        public decimal Masa_Odpadow_Komunalnych { get; set; }
        public decimal Masa_Odpadow_Przekazanych_Recykling { get; set; }
        public string Metoda_Unieszkodliwiania_Term_Przeksztalcenia { get; set; }
        public string Nazwa_instalacji_Recykling { get; set; }
        public string Instalacja_Adres_Recykling { get; set; }
    }
}
