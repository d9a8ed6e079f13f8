using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Dialogs the fee lists share: reading a text file line by line into records, and printing a
    /// list.
    /// </summary>
    public static class AllemexDialogi
    {
        /// <summary>
        /// Asks for a text file and hands each of its lines to Wczytaj; the records the lines
        /// created in the session are then committed (a unit of work) or saved. Nothing happens
        /// when the user cancels.
        /// </summary>
        public static void ImportujZPlikuTekstowego(Session Sesja, Action<string> Wczytaj)
        {
            using (OpenFileDialog Okno = new OpenFileDialog())
            {
                Okno.Filter = "Pliki tekstowe (*.txt;*.csv)|*.txt;*.csv|Wszystkie pliki (*.*)|*.*";
                if (Okno.ShowDialog() != DialogResult.OK)
                    return;
                ImportujZPlikuTekstowego(Sesja, Okno.FileName, Wczytaj);
            }
        }

        /// <summary>Reads the given file (Windows-1250, the encoding of the card operators' exports).</summary>
        public static void ImportujZPlikuTekstowego(Session Sesja, string Plik, Action<string> Wczytaj)
        {
            foreach (string linia in File.ReadAllLines(Plik, Encoding.GetEncoding(1250)))
                Wczytaj(linia);
            if (Sesja is UnitOfWork uow)
                uow.CommitChanges();
        }

        /// <summary>Prints (or previews) the list as shown, with its title, footer and stamp.</summary>
        public static void DrukujLista(GridControl Lista, bool Podglad, string Tytul, string Stopka, string Pieczatka)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe2(Podglad, Lista, Tytul, Stopka, Pieczatka);
        }

        /// <summary>Prints (or previews) the list with its title only.</summary>
        public static void DrukujLista(GridControl Lista, bool Podglad, string Tytul)
        {
            DrukujLista(Lista, Podglad, Tytul, "", "");
        }

        /// <summary>File filters of the list exports, paired with ExportFormat.</summary>
        public const string AppFileXLS = "Arkusz programu Excel 97-2003 (*.xls)|*.xls";
        public const string AppFileXLSX = "Arkusz programu Excel (*.xlsx)|*.xlsx";
        public const string AppFilePDF = "Dokument PDF (*.pdf)|*.pdf";

        public enum ExportFormat { XLS, XLSX, PDF }

        /// <summary>
        /// Asks where to save and exports the list as shown in the given format; returns the file,
        /// or null when the user cancels.
        /// </summary>
        public static string EksportujLista(GridControl Lista, string Filtr, IWin32Window Wlasciciel, ExportFormat Format)
        {
            using (SaveFileDialog Okno = new SaveFileDialog())
            {
                Okno.Filter = Filtr;
                if (Okno.ShowDialog(Wlasciciel) != DialogResult.OK)
                    return null;
                switch (Format)
                {
                    case ExportFormat.XLS: Lista.ExportToXls(Okno.FileName); break;
                    case ExportFormat.XLSX: Lista.ExportToXlsx(Okno.FileName); break;
                    default: Lista.ExportToPdf(Okno.FileName); break;
                }
                return Okno.FileName;
            }
        }

        /// <summary>The program's SQL connection, handed to the lists' table adapters.</summary>
        public static SqlConnection DatabaseConnection => Allemex.Raporty.Komendy.polaczenieSQL;

        /// <summary>
        /// Deletes the record (with what it aggregates) in its session and commits; a failure is
        /// shown and gives false, so the list is not reloaded.
        /// </summary>
        public static bool UsunRekord(Session Sesja, XPBaseObject Rekord, Component Adapter)
        {
            try
            {
                Sesja.Delete(Rekord);
                if (Sesja is UnitOfWork uow)
                    uow.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Nie można usunąć wpisu: " + ex.Message, "Allemex - usuwanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Shows the named report: its layout Nazwa.repx from the program's folder, filled from the
        /// session; without the layout the user is told so.
        /// </summary>
        public static void WyswietlRaport(string Nazwa, Session Sesja)
        {
            string Plik = Path.Combine(Application.StartupPath, Nazwa + ".repx");
            if (!File.Exists(Plik))
            {
                XtraMessageBox.Show("Nie znaleziono szablonu raportu " + Nazwa + ".repx", "Allemex - raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraReport Raport = new XtraReport();
            Raport.LoadLayout(Plik);
            Raport.DataSource = new XPCollection<ZrodloPowstania>(Sesja);
            Raport.ShowPreview();
        }
    }

    /// <summary>Month bounds the fee lists filter their periods by.</summary>
    public static class DataRozszerzenia
    {
        /// <summary>Midnight of the month's first day.</summary>
        public static DateTime ZnajdzPierwszyDzienMiesiaca(this DateTime Data)
        {
            return new DateTime(Data.Year, Data.Month, 1);
        }

        /// <summary>The last moment of the month's last day.</summary>
        public static DateTime ZnajdzOstatniDzienMiesiaca(this DateTime Data)
        {
            return new DateTime(Data.Year, Data.Month, 1).AddMonths(1).AddTicks(-1);
        }
    }
}
