// Stand-ins for the layers the KPO report of contractor groups (RaportKPO_GrupyKontrahentow_Okno) calls and
// nothing else in the program holds: the KPO dates (Datowanie), the reads of the local SQLite database
// (SqlLiteKwerendy, Kwerendy), the KPO cell counts (Kolumny), the rows it reads, and the 32-bit SQL services of
// the XYZ stock system (UslugiSql32, a server of its own: none is reachable here).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Allemex
{
    /// <summary>Dates as the KPO reports read and write them: text in the Polish form "dd-MM-yyyy" and DateTime.</summary>
    public static class Datowanie
    {
        static readonly string[] Formaty = { "dd-MM-yyyy", "yyyy-MM-dd", "dd.MM.yyyy", "dd-MM-yyyy HH:mm:ss", "yyyy-MM-dd HH:mm:ss" };

        /// <summary>Now in the Polish form "dd-MM-yyyy HH:mm:ss" (its first 10 characters are the date).</summary>
        public static string DataPolska => DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>Reads a date text: 0 for an empty text, 1 for a text that is no date, 2 for a date, which Data then holds as "dd-MM-yyyy".</summary>
        public static int ZwrocDate(string Tekst, out string Data)
        {
            Data = "";
            if (string.IsNullOrWhiteSpace(Tekst)) return 0;
            if (!DateTime.TryParseExact(Tekst.Trim(), Formaty, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return 1;
            Data = d.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
            return 2;
        }

        /// <summary>The date of a text in the Polish form "dd-MM-yyyy".</summary>
        public static DateTime DataAPI(string Data) => DateTime.ParseExact(Data.Trim(), "dd-MM-yyyy", CultureInfo.InvariantCulture);

        /// <summary>An option's flag as the API takes it.</summary>
        public static bool DataAPIBool(bool Wartosc) => Wartosc;
    }

    /// <summary>Reads of the program's local SQLite database (Allemex.Dane.bd) into rows of a class.</summary>
    public class SqlLiteKwerendy
    {
        /// <summary>The progress bar of a window whose data are read in the background.</summary>
        public class ProgressBar : DevExpress.XtraEditors.ProgressBarControl { }

        /// <summary>
        /// The rows of the query, each a new object of Wzor's class whose properties of the columns' names are set. A
        /// failed query (a table the local database lacks) gives no rows; with PokazBlad the user is told why.
        /// </summary>
        public static List<T> SQLLite_WykonajKwerendaOdczyt<T>(string Sql, bool PokazBlad, T Wzor)
        {
            try
            {
                return Allemex.Raporty.OperacjeNaBazie.WyszukajListe<T>(new Allemex.Raporty.OperacjaSQL(Sql));
            }
            catch (Exception e)
            {
                if (PokazBlad)
                    ModalMessageBox.Show("Nie udało się odczytać danych: " + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<T>();
            }
        }
    }

    /// <summary>The steps of the windows that read the local database in the background.</summary>
    public static class Kwerendy
    {
        /// <summary>Sets the window's progress bar to its start before the reading.</summary>
        public static void WstepWczytywanieDanych(SqlLiteKwerendy.ProgressBar Pasek)
        {
            Pasek.Position = 0;
            Pasek.Visible = true;
        }
    }

    /// <summary>The 32-bit SQL services of the XYZ stock system.</summary>
    public static class UslugiSql32
    {
        public static class KPX
        {
            /// <summary>The stock operation of the number in XYZ; null when the service gives no answer (no XYZ server is reachable here).</summary>
            public static Raporty.Xyz_DaneOperacjiMagazynowej XYZ_PobierzOperacjeMagazynowa(double Numer) => null;
        }
    }

    /// <summary>Adding XYZ stock operations to the KPX figures.</summary>
    public static class OperacjeNaDacieZXYZ
    {
        /// <summary>
        /// Adds the operation's quantity and amount (rounded to 6 places, Ile times) to Ilosc and Kwota and gives its
        /// date in Data; false, adding nothing, when one of them cannot be read. Opis is the line's text of the presentation.
        /// </summary>
        public static bool DodajIloscIKwoteDoKpx_Prezentacja2(Raporty.Xyz_DaneOperacjiMagazynowej Operacja, ref double Ilosc, ref double Kwota, ref DateTime Data, string Opis, int Ile)
        {
            if (Operacja == null || !double.TryParse(Operacja.Ilosc, out double i) || !double.TryParse(Operacja.Kwota, out double k) || !DateTime.TryParse(Operacja.Data, out DateTime d))
                return false;
            Ilosc += Math.Round(i, 6) * Ile;
            Kwota += Math.Round(k, 6) * Ile;
            Data = d;
            return true;
        }
    }
}

namespace Allemex.Tools
{
    public static class ManageForm
    {
        /// <summary>Shows the window modally and gives the focus back to the window that had it.</summary>
        public static void ShowModalNoFocusChanged(Form Okno, IWin32Window Wlasciciel)
        {
            Form aktywne = Form.ActiveForm;
            Okno.ShowDialog(Wlasciciel);
            if (aktywne != null && !aktywne.IsDisposed) aktywne.Activate();
        }
    }
}

namespace Allemex.Raporty
{
    /// <summary>A contractor (or a group) of the local database: its id and name.</summary>
    public class KontrahenciRow
    {
        public int Id { get; set; }
        public string Nazwa { get; set; } = "";
    }

    /// <summary>A KPO sale row of the local database (table KPO_SPRZEDAZ) as the KPO reports read it, its values as text.</summary>
    public class KPO_SPRZEDAZ_Eksport
    {
        public int KONTRAH_Id { get; set; }
        public string KPO_Data_DokumentuSprzedaży { get; set; } = "";
        public string KPO_Data_NaleznościWplywZapłaty { get; set; } = "";
        public string Data { get; set; } = "";
        public string Data2 { get; set; } = "";
        public string DataPlatnosci { get; set; } = "";
        /// <summary>The payment date as "date;flag": a flag "true" leaves the row out.</summary>
        public string DataPlatnosci2 { get; set; } = "";
        public string Towar { get; set; } = "";
        public string KodOdpadu { get; set; } = "";
        public string KODKSH { get; set; } = "";
        public string KPO_Kolumna_KPO { get; set; } = "";
        public string KPO_Przychod_Razem_Netto { get; set; } = "";
        /// <summary>The XYZ stock operations of the row, their numbers separated by ';'.</summary>
        public string KPO_ID_Z_KARTOTEKI { get; set; } = "";
    }

    /// <summary>A stock operation of the XYZ system: its quantity, amount and date as text.</summary>
    public class Xyz_DaneOperacjiMagazynowej
    {
        public string Ilosc { get; set; } = "";
        public string Kwota { get; set; } = "";
        public string Data { get; set; } = "";
    }

    /// <summary>
    /// The cells of the KPO a sale row is counted in (by its KSH code): each gives the cell's number and the
    /// quantity the row adds to it. In version 2 (KPO002_) a row counts once; in version 1 it counts with the
    /// given quantity when it is booked in a KPO column (KPO_Kolumna_KPO).
    /// </summary>
    public static class Kolumny
    {
        static Tuple<int, decimal> Komorka(int Nr) => new Tuple<int, decimal>(Nr, 1);
        static Tuple<int, decimal> Komorka(int Nr, string Kolumna, int Ilosc) => new Tuple<int, decimal>(Nr, string.IsNullOrWhiteSpace(Kolumna) ? 0 : Ilosc);

        public static Tuple<int, decimal> KPO002_Komorka_0(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(0);
        public static Tuple<int, decimal> KPO002_Komorka_0(DataRow Wiersz) => Komorka(0);
        public static Tuple<int, decimal> KPO002_Komorka_1(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(1);
        public static Tuple<int, decimal> KPO002_Komorka_1(DataRow Wiersz) => Komorka(1);
        public static Tuple<int, decimal> KPO002_Komorka_2(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(2);
        public static Tuple<int, decimal> KPO002_Komorka_2(DataRow Wiersz) => Komorka(2);
        public static Tuple<int, decimal> KPO002_Komorka_3(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(3);
        public static Tuple<int, decimal> KPO002_Komorka_3(DataRow Wiersz) => Komorka(3);
        public static Tuple<int, decimal> KPO002_Komorka_4(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(4);
        public static Tuple<int, decimal> KPO002_Komorka_4(DataRow Wiersz) => Komorka(4);
        public static Tuple<int, decimal> KPO002_Komorka_5(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(5);
        public static Tuple<int, decimal> KPO002_Komorka_5(DataRow Wiersz) => Komorka(5);
        public static Tuple<int, decimal> KPO002_Komorka_6(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(6);
        public static Tuple<int, decimal> KPO002_Komorka_6(DataRow Wiersz) => Komorka(6);
        public static Tuple<int, decimal> KPO002_Komorka_7(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(7);
        public static Tuple<int, decimal> KPO002_Komorka_7(DataRow Wiersz) => Komorka(7);
        public static Tuple<int, decimal> KPO002_Komorka_8(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(8);
        public static Tuple<int, decimal> KPO002_Komorka_8(DataRow Wiersz) => Komorka(8);
        public static Tuple<int, decimal> KPO002_Komorka_9(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(9);
        public static Tuple<int, decimal> KPO002_Komorka_9(DataRow Wiersz) => Komorka(9);
        public static Tuple<int, decimal> KPO002_Komorka_10(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(10);
        public static Tuple<int, decimal> KPO002_Komorka_10(DataRow Wiersz) => Komorka(10);
        public static Tuple<int, decimal> KPO002_Komorka_11(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(11);
        public static Tuple<int, decimal> KPO002_Komorka_11(DataRow Wiersz) => Komorka(11);
        public static Tuple<int, decimal> KPO002_Komorka_12(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(12);
        public static Tuple<int, decimal> KPO002_Komorka_12(DataRow Wiersz) => Komorka(12);
        public static Tuple<int, decimal> KPO002_Komorka_13(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(13);
        public static Tuple<int, decimal> KPO002_Komorka_13(DataRow Wiersz) => Komorka(13);
        public static Tuple<int, decimal> KPO002_Komorka_14(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(14);
        public static Tuple<int, decimal> KPO002_Komorka_14(DataRow Wiersz) => Komorka(14);
        public static Tuple<int, decimal> KPO002_Komorka_15(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(15);
        public static Tuple<int, decimal> KPO002_Komorka_15(DataRow Wiersz) => Komorka(15);
        public static Tuple<int, decimal> KPO002_Komorka_16(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(16);
        public static Tuple<int, decimal> KPO002_Komorka_16(DataRow Wiersz) => Komorka(16);
        public static Tuple<int, decimal> KPO002_Komorka_17(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(17);
        public static Tuple<int, decimal> KPO002_Komorka_17(DataRow Wiersz) => Komorka(17);
        public static Tuple<int, decimal> KPO002_Komorka_18(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(18);
        public static Tuple<int, decimal> KPO002_Komorka_18(DataRow Wiersz) => Komorka(18);
        public static Tuple<int, decimal> KPO002_Komorka_19(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(19);
        public static Tuple<int, decimal> KPO002_Komorka_19(DataRow Wiersz) => Komorka(19);
        public static Tuple<int, decimal> KPO002_Komorka_20(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(20);
        public static Tuple<int, decimal> KPO002_Komorka_20(DataRow Wiersz) => Komorka(20);
        public static Tuple<int, decimal> KPO002_Komorka_21(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(21);
        public static Tuple<int, decimal> KPO002_Komorka_21(DataRow Wiersz) => Komorka(21);
        public static Tuple<int, decimal> KPO002_Komorka_22(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(22);
        public static Tuple<int, decimal> KPO002_Komorka_22(DataRow Wiersz) => Komorka(22);
        public static Tuple<int, decimal> KPO002_Komorka_23(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(23);
        public static Tuple<int, decimal> KPO002_Komorka_23(DataRow Wiersz) => Komorka(23);
        public static Tuple<int, decimal> KPO002_Komorka_24(KPO_SPRZEDAZ_Eksport Wiersz) => Komorka(24);
        public static Tuple<int, decimal> KPO002_Komorka_24(DataRow Wiersz) => Komorka(24);
        public static Tuple<int, decimal> KPO_Komorka_0(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(0, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_0(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(0, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_1(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(1, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_1(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(1, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_2(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(2, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_2(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(2, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_3(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(3, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_3(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(3, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_4(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(4, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_4(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(4, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_5(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(5, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_5(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(5, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_6(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(6, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_6(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(6, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_7(KPO_SPRZEDAZ_Eksport Wiersz, string Kolumna, int Ilosc) => Komorka(7, Kolumna, Ilosc);
        public static Tuple<int, decimal> KPO_Komorka_7(DataRow Wiersz, string Kolumna, int Ilosc) => Komorka(7, Kolumna, Ilosc);
    }
}
