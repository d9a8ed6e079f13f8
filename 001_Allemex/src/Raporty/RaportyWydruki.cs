// Stand-in for the terminal's report printouts (its tables wydruki_raportu_paragony and
// wydruki_raportu_kasa, which RaportZakupowSkupuGrupyCeny_Fizyczne_Okno reads): the r10 goods and
// the cash registers of the day are asked of a database that is not here, so each read fails and
// its error is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>
    /// The data of the purchase reports (r10), read by stored procedures on the program's
    /// session: the goods of the day or period and the cash registers of the day.
    /// </summary>
    public static class RaportyWydruki
    {
        /// <summary>One product of the r10 report: its stock at the start and end and what was issued.</summary>
        public class RaportR10_Odpady
        {
            public string KodOdpadu { get; set; }
            public string GrupaTowaru { get; set; }
            public string Nazwa { get; set; }
            public string Jednostka { get; set; }
            public decimal StanPoczatkowy { get; set; }
            public decimal Wydano { get; set; }
            public decimal WartoscWydania { get; set; }
            public decimal StanKoncowy { get; set; }
        }

        /// <summary>
        /// The goods of the day (czyTypDzienny) or of the period, of one warehouse (0: all) and
        /// user; when reading fails, with czyKomunikatBledu the error is shown and null returned.
        /// </summary>
        public static List<RaportR10_Odpady> GenerujDane_RaportR10(DateTime dataRaport, DateTime dataRaportDo, bool czyTypDzienny, int IdUzytkownika, bool czyKomunikatBledu, int magazyn)
        {
            try
            {
                return Czytaj<RaportR10_Odpady>("EXEC dbo.RaportR10 @DataOd, @DataDo, @Dzienny, @IdUzytkownika, @Magazyn",
                    new[] { "@DataOd", "@DataDo", "@Dzienny", "@IdUzytkownika", "@Magazyn" },
                    new object[] { dataRaport.Date, (czyTypDzienny ? dataRaport : dataRaportDo).Date, czyTypDzienny, IdUzytkownika, magazyn });
            }
            catch (Exception Blad) when (czyKomunikatBledu)
            {
                ToastDialogBox.ShowWarning(Blad.Message, "Raport r10");
                return null;
            }
        }

        /// <summary>
        /// The cash registers (all of them, or the active ones only) with their balances of the
        /// day; when reading fails the error is shown and no register returned.
        /// </summary>
        public static IList<KasRozliczeniowy> SpecKasoweWydruki(DateTime data, bool czyWszystkieKasy)
        {
            try
            {
                return Czytaj<KasRozliczeniowy>("EXEC dbo.RaportR10_Kasy @Data, @Wszystkie", new[] { "@Data", "@Wszystkie" }, new object[] { data.Date, czyWszystkieKasy });
            }
            catch (Exception Blad)
            {
                ToastDialogBox.ShowWarning(Blad.Message, "Raport r10");
                return new List<KasRozliczeniowy>();
            }
        }

        /// <summary>The rows of the statement, each column to the property of its name.</summary>
        private static List<T> Czytaj<T>(string zapytanie, string[] nazwy, object[] wartosci) where T : new()
        {
            SelectedData dane = DaneSql.Sesja.ExecuteQueryWithMetadata(zapytanie, nazwy, wartosci);
            var wlasciwosci = dane.ResultSet[0].Rows.Select(r => typeof(T).GetProperty(Convert.ToString(r.Values[0]))).ToArray();
            var wynik = new List<T>();
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
            {
                T obiekt = new T();
                for (int i = 0; i < wlasciwosci.Length; i++)
                    if (wlasciwosci[i] != null && !(wiersz.Values[i] is DBNull))
                        wlasciwosci[i].SetValue(obiekt, Convert.ChangeType(wiersz.Values[i], wlasciwosci[i].PropertyType));
                wynik.Add(obiekt);
            }
            return wynik;
        }
    }

    /// <summary>A cash register of the day: the balance of the day before, the day's receipts and payments and the balance.</summary>
    public class KasRozliczeniowy
    {
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public decimal StanDzienPoprzedni { get; set; }
        public decimal Przychody { get; set; }
        public decimal Rozchody { get; set; }
        public decimal StanKasy { get; set; }
    }
}
