// The rest of the goods catalogue window (KatalogTowarow_Okno) and stand-ins for its import engine
// and helpers that no other file holds: the price import from CSV/Excel files (tcImportu, tiImportu,
// ImportCeny, Funkcje_Import, TabelaAregImportu, PlikiExcel), the trimming line reader, the list
// export, the query helpers (UpdateRecord, DeleteObject: SQL, which the in-memory store refuses),
// the bulk edit of a field (Okna_wybor), the asking dialogs (Pytaj), the texts' translation (Jezyki),
// the new goods' defaults (kryteria_Towar) and the list's prints. The goods of the head office come
// from its server, which cannot be reached from here.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    public partial class KatalogTowarow_Okno
    {
        /// <summary>The catalogue's session: the program's.</summary>
        public Session Session => Program.Session;

        public object GetFocusedRow() => WidokListy.GetFocusedRow();

        /// <summary>Reads the goods anew and keeps the focus on the same goods.</summary>
        private void OdswiezDane()
        {
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>Focuses the row of the goods of the key.</summary>
        private void UstawFocusDanych(int Oid)
        {
            for (int i = 0; i < WidokListy.RowCount; i++)
                if (WidokListy.GetRow(i) is Towar towar && towar.Oid == Oid) { WidokListy.FocusedRowHandle = i; return; }
        }

        /// <summary>Sets the columns of the table's rows that meet the condition (values as parameters); the rows changed.</summary>
        private int UpdateRecord(UpdateRecordQueryParams Zapytanie)
        {
            string[] kolumny = Zapytanie.SetColumn as string[] ?? new[] { (string)Zapytanie.SetColumn };
            object[] wartosci = Zapytanie.SetValue as object[] ?? new[] { Zapytanie.SetValue };
            string[] nazwy = kolumny.Select((k, i) => "@p" + i).ToArray();
            return Session.ExecuteNonQuery("UPDATE " + Zapytanie.TableName + " SET " + string.Join(",", kolumny.Select((k, i) => k + "=" + nazwy[i])) + " WHERE " + Zapytanie.Condition, nazwy, wartosci);
        }

        /// <summary>Deletes the table's rows that meet the condition.</summary>
        private int DeleteObject(DeleteObjectQueryParams Zapytanie)
        {
            return Session.ExecuteNonQuery("DELETE FROM " + Zapytanie.TableName + " WHERE " + Zapytanie.Condition);
        }

        /// <summary>Exports the list to a file of the format the user names.</summary>
        private void EksportListyToPliki(string Format, string Klucz)
        {
            using (var dialog = new SaveFileDialog { FileName = Klucz + "." + Format.ToLower(), Filter = Format + "|*." + Format })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                if (Format == tcExportu.Format_XLS) Lista.ExportToXls(dialog.FileName);
                else if (Format == tcExportu.Format_XLSX) Lista.ExportToXlsx(dialog.FileName);
                else if (Format == tcExportu.Format_PDF) Lista.ExportToPdf(dialog.FileName);
                else Lista.ExportToCsv(dialog.FileName);
            }
        }

        private void ImportCeny(string Plik, string Start, int Stop, string Klucz) => ImportCeny(Plik, Start, Stop, tiImportu.FormatCSV, tiImportu.KodowanieAnsi, Klucz);

        /// <summary>
        /// Imports the prices of a file the user picks: its rows (horizontal) or columns (vertical) give
        /// the goods' code, name and net price; goods of a known code get the price, others are added.
        /// </summary>
        private void ImportCeny(string Plik, string Start, int Stop, string Format, int Kodowanie, string Klucz)
        {
            var f = new Funkcje_Import();
            List<TabelaAregImportu> wiersze;
            if (Plik == tcImportu.Plik_Excel)
            {
                DataSet dane = f.WczytajDaneXLSX("Wybierz plik z cennikiem (.xlsx)");
                if (dane == null) return;
                wiersze = dane.Tables[0].Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray()).Select(TabelaAregImportu.ZPol).ToList();
            }
            else
            {
                string plik = Pytaj.ZwrocPlik("Wybierz plik z cennikiem", "Pliki CSV|*.csv;*.txt|Wszystkie pliki|*.*");
                if (string.IsNullOrEmpty(plik)) return;
                wiersze = File.ReadAllLines(plik, Encoding.GetEncoding(Kodowanie)).Where(w => w.Trim().Length > 0).Select(w => TabelaAregImportu.ZPol(w.Split(Format == tiImportu.FormatCSV_2 ? ',' : ';'))).ToList();
            }
            if (Stop > 0) wiersze = wiersze.Take(Stop).ToList();
            f.ZaimportujCennik(f.ZamienListeFR_na_cennik(wiersze, Start == tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5));
            OdswiezDane();
        }

        /// <summary>Imports all goods of the head office: its server cannot be reached from here.</summary>
        private void importujTowaryCentrum(object Filtr, string Kod)
        {
            throw new HttpRequestException("Serwer centrali jest niedostępny.");
        }
    }

    /// <summary>Kinds of import files, and the name of the waste catalogue file in its folder.</summary>
    public static class tcImportu
    {
        public const string Plik_Excel = "XLSX";
        public const string Plik_CSV = "CSV";
        public const string Plik_OPT = "OPT";
        public const string Plik_Katalog_Odpadow = "Katalog_Odpadow.csv";
    }

    /// <summary>The import's layout (goods per row or per column), end (0: to the end), formats and code pages.</summary>
    public static class tiImportu
    {
        public const string Start_Pozycja_Poziomo_Areg_Toway3Z5 = "Poziomo";
        public const string Start_Pozycja_Pionowo_Areg_Toway3Z5 = "Pionowo";
        public const int Stop_Pozycja_Defaultowa = 0;
        public const string FormatCSV = "CSV";
        public const string FormatCSV_2 = "CSV_2";
        public const string FormatWAPRO = "WAPRO";
        public const string FormatWAPRO_DOS = "WAPRO_DOS";
        public const string Format01System = "01System";
        public const string FormatSageForte = "SageForte";
        public const string Format_SymfoniaFormat20 = "Symfonia20";
        public const string Format_TeBIT = "TeBIT";
        public const string Format_FAMA = "FAMA";
        public const string Format_Enova = "Enova";
        public const int KodowanieAnsi = 1250;
        public const int KodowanieUnicode = 1200;
    }

    public static class tcExportu
    {
        public const string Format_XLS = "XLS";
        public const string Format_XLSX = "XLSX";
        public const string Format_PDF = "PDF";
        public const string Format_InsertGT = "CSV";
    }

    public enum OperationType { Added = 1, Changed = 2, Deleted = 4 }

    public enum DeleteAction { SetValue }

    public class UpdateRecordQueryParams
    {
        public DeleteAction Action;
        public bool InsertDbNullIfNoRecordToUpdate;
        public string DisplayName, TableName, Condition;
        public object SetColumn, SetValue;
    }

    public class DeleteObjectQueryParams
    {
        public string DisplayName, TableName, Condition;
    }

    /// <summary>One row of an imported price list.</summary>
    public class TabelaAregImportu
    {
        public string kod, opis, cena, grupa, unit, uni_type, vat, type, producent, dimensions, gtu, country_origin, deactivated, delete_date,
            track_rest, img, vat_u, vat_z, vat_x, vat_z_w, quantity, quantity_u, quantity_z, change_date, currency_id, currency_id_purchase, currency_vn2;

        /// <summary>A row of the fields code, name, net price.</summary>
        public static TabelaAregImportu ZPol(string[] Pola) => new TabelaAregImportu
        {
            kod = Pola.Length > 0 ? Pola[0].Trim() : "",
            opis = Pola.Length > 1 ? Pola[1].Trim() : "",
            cena = Pola.Length > 2 ? Pola[2].Trim() : "0"
        };
    }

    public class Funkcje_Import
    {
        /// <summary>The sheets of an .xlsx file the user picks (null when none is picked), a table each.</summary>
        public DataSet WczytajDaneXLSX(string Tytul)
        {
            string plik = Pytaj.ZwrocPlik(Tytul, Format.XLSX);
            if (string.IsNullOrEmpty(plik)) return null;
            var dane = new DataSet();
            foreach (var arkusz in PlikiExcel.WczytajPlikGRID_XLSX(plik))
            {
                var tabela = dane.Tables.Add();
                for (int k = 0; k < arkusz.Kolumny; k++) tabela.Columns.Add();
                for (int w = 0; w < arkusz.Wiersze; w++) tabela.Rows.Add(Enumerable.Range(0, arkusz.Kolumny).Select(k => (object)arkusz.Wartosc(w, k)).ToArray());
            }
            return dane;
        }

        /// <summary>A number of a text with a comma or a dot; 0 when it is none.</summary>
        public float Zamiana_na_float(object Wartosc)
        {
            float.TryParse(Convert.ToString(Wartosc).Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out float wynik);
            return wynik;
        }

        /// <summary>
        /// The price list of the rows: one goods a row (horizontal), or one a column (vertical: the rows are
        /// the codes, names and prices).
        /// </summary>
        public List<dsManagerAPI.ViewModel.StawkaJednostki_ViewModel> ZamienListeFR_na_cennik(List<TabelaAregImportu> Wiersze, bool importPoziomo)
        {
            if (!importPoziomo && Wiersze.Count > 0)
            {
                var pola = new[] { Wiersze[0], Wiersze.Count > 1 ? Wiersze[1] : new TabelaAregImportu(), Wiersze.Count > 2 ? Wiersze[2] : new TabelaAregImportu() };
                Wiersze = new List<TabelaAregImportu> {
                    new TabelaAregImportu { kod = pola[0].kod, opis = pola[1].kod, cena = pola[2].kod },
                    new TabelaAregImportu { kod = pola[0].opis, opis = pola[1].opis, cena = pola[2].opis },
                    new TabelaAregImportu { kod = pola[0].cena, opis = pola[1].cena, cena = pola[2].cena } };
            }
            return Wiersze.Where(w => !string.IsNullOrEmpty(w.kod) || !string.IsNullOrEmpty(w.opis))
                .Select(w => new dsManagerAPI.ViewModel.StawkaJednostki_ViewModel { Kod = w.kod, Nazwa = w.opis, Cena = (decimal)Zamiana_na_float(w.cena) }).ToList();
        }

        /// <summary>Gives the goods of each code its price (and name); goods of a code not found are added.</summary>
        public void ZaimportujCennik(List<dsManagerAPI.ViewModel.StawkaJednostki_ViewModel> Cennik)
        {
            using (var uow = new UnitOfWork(Program.Session.DataLayer))
            {
                foreach (var pozycja in Cennik)
                {
                    var towar = uow.FindObject<Towar>(new DevExpress.Data.Filtering.BinaryOperator("KodTowaru", pozycja.Kod)) ?? new Towar(uow) { KodTowaru = pozycja.Kod };
                    if (!string.IsNullOrEmpty(pozycja.Nazwa)) towar.NazwaTowaru = pozycja.Nazwa;
                    towar.CenaNetto = pozycja.Cena;
                }
                uow.CommitChanges();
            }
        }
    }

    /// <summary>The sheets of an .xlsx file, their cells as text; a column's values by its letters (Pozycja_2_A: column A).</summary>
    public class ArkuszGRID
    {
        readonly DevExpress.Spreadsheet.Worksheet arkusz;
        public ArkuszGRID(DevExpress.Spreadsheet.Worksheet Arkusz) { arkusz = Arkusz; var zakres = Arkusz.GetUsedRange(); Wiersze = zakres.RowCount; Kolumny = zakres.ColumnCount; }
        public int Wiersze { get; }
        public int Kolumny { get; }
        public string Wartosc(int Wiersz, int Kolumna) { var v = arkusz.Cells[Wiersz, Kolumna].Value; return v.TextValue ?? (v.IsEmpty ? "" : v.NumericValue.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        public List<string> Kolumna(string Litery)
        {
            int k = Litery.Aggregate(0, (s, c) => s * 26 + (c - 'A' + 1)) - 1;
            return Enumerable.Range(0, Wiersze).Select(w => Wartosc(w, k)).ToList();
        }
        public List<string> Pozycja_2_A => Kolumna("A"); public List<string> Pozycja_2_B => Kolumna("B"); public List<string> Pozycja_2_C => Kolumna("C");
        public List<string> Pozycja_2_H => Kolumna("H"); public List<string> Pozycja_2_I => Kolumna("I"); public List<string> Pozycja_2_J => Kolumna("J");
        public List<string> Pozycja_2_K => Kolumna("K"); public List<string> Pozycja_2_M => Kolumna("M"); public List<string> Pozycja_2_Q => Kolumna("Q");
        public List<string> Pozycja_2_R => Kolumna("R"); public List<string> Pozycja_2_S => Kolumna("S"); public List<string> Pozycja_2_X => Kolumna("X");
        public List<string> Pozycja_2_AB => Kolumna("AB"); public List<string> Pozycja_2_BB => Kolumna("BB"); public List<string> Pozycja_2_BC => Kolumna("BC");
        public List<string> Pozycja_2_BD => Kolumna("BD"); public List<string> Pozycja_2_BE => Kolumna("BE"); public List<string> Pozycja_2_BF => Kolumna("BF");
        public List<string> Pozycja_2_CA => Kolumna("CA"); public List<string> Pozycja_2_CC => Kolumna("CC"); public List<string> Pozycja_2_CQ => Kolumna("CQ");
        public List<string> Pozycja_2_CR => Kolumna("CR"); public List<string> Pozycja_2_CX => Kolumna("CX");
    }

    public static class PlikiExcel
    {
        public static List<ArkuszGRID> WczytajPlikGRID_XLSX(string Plik)
        {
            var skoroszyt = new DevExpress.Spreadsheet.Workbook();
            skoroszyt.LoadDocument(Plik);
            return skoroszyt.Worksheets.Select(a => new ArkuszGRID(a)).ToList();
        }
    }

    public static class Format
    {
        public const string XLSX = "Pliki Excel (*.xlsx)|*.xlsx";
    }

    public enum TrimReadingOptions { BothSides, Start, End }

    /// <summary>Reads lines trimmed as asked, skipping the lines of the comment mark.</summary>
    public class TrimReadingStreamReader : StreamReader
    {
        readonly TrimReadingOptions opcje;
        readonly string komentarz;

        public TrimReadingStreamReader(Stream Strumien, TrimReadingOptions Opcje, int Bufor, bool WykryjKodowanie, string Komentarz)
            : base(Strumien, Encoding.UTF8, WykryjKodowanie, Bufor)
        {
            opcje = Opcje;
            komentarz = Komentarz;
        }

        public override string ReadLine()
        {
            string wiersz = base.ReadLine();
            while (wiersz != null && !string.IsNullOrEmpty(komentarz) && wiersz.TrimStart().StartsWith(komentarz))
                wiersz = EndOfStream ? "" : base.ReadLine();
            if (wiersz == null) return null;
            return opcje == TrimReadingOptions.BothSides ? wiersz.Trim() : opcje == TrimReadingOptions.Start ? wiersz.TrimStart() : wiersz.TrimEnd();
        }
    }

    /// <summary>The texts the user sees in the program's language: the program speaks Polish, so as written.</summary>
    public static class Jezyki
    {
        public static string TlumaczTekst(string Tekst) => Tekst;
    }

    public static class Pytaj
    {
        public static DialogResult Tak_Nie(string Tresc, string Tytul, IWin32Window Wlasciciel) =>
            XtraMessageBox.Show(Wlasciciel, Tresc, Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        /// <summary>A folder the user picks; empty when none.</summary>
        public static string ZwrocKatalog(string Tytul, string Poczatkowy)
        {
            using (var dialog = new FolderBrowserDialog { Description = Tytul, SelectedPath = Poczatkowy })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : "";
        }

        /// <summary>A file the user picks; empty when none.</summary>
        public static string ZwrocPlik(string Tytul, string Filtr)
        {
            using (var dialog = new OpenFileDialog { Title = Tytul, Filter = string.IsNullOrEmpty(Filtr) ? "Wszystkie pliki|*.*" : Filtr })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
        }
    }

    /// <summary>The defaults of new goods: section Towary of Konfiguracja\program.ini.</summary>
    public class kryteria_Towar
    {
        static string Wartosc(string Klucz) => Program.plikIni.ReadValue("Towary", Klucz);
        public string StawkaVAT_Towar => Wartosc("StawkaVAT");
        public string StawkaJednostki_Towar => Wartosc("Jednostka");
        public decimal Wartosc1_Towar => decimal.Parse(Wartosc("Wartosc1"), System.Globalization.CultureInfo.InvariantCulture);
        public decimal Wartosc3_Towar => decimal.Parse(Wartosc("Wartosc3"), System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>The units new goods may take.</summary>
        public XPCollection DostepneJednostki_Towar => new XPCollection(Program.Session, typeof(Allemex.Dodatki.Slownik_Jednostka));
    }

    public static class UchwytKryteriow
    {
        public static object Utworz(Type Typ) => Activator.CreateInstance(Typ);
    }

    public static class UtworzenieObiektu
    {
        /// <summary>A new object of the class in the program's session.</summary>
        public static T Utworz<T>() => (T)Activator.CreateInstance(typeof(T), Program.Session);
    }

    public static class Wyjatki
    {
        public static void Przechwyc(Exception Wyjatek)
        {
            Simple.tblLogujException(Wyjatek);
            okDialog.Okno_Error("Błąd", Wyjatek.Message);
        }
    }

    public static class TransakcjeLista
    {
        /// <summary>Drops what the session holds, so the next reads come from the database.</summary>
        public static void ReloadS(Session Sesja) => Sesja.DropIdentityMap();
    }

    public static class UstawieniaListyDoRejestru
    {
        /// <summary>Keeps the list's layout in the registry, when asked to.</summary>
        public static void Zapisz(Form Okno, GridView Widok, bool Zapisuj)
        {
            if (Zapisuj) Widok.SaveLayoutToRegistry(@"HKEY_CURRENT_USER\Software\AlleMex\Toway\" + Okno.Name.Replace("_Okno", "") + @"\Lista");
        }
    }

    /// <summary>Sets one field of the goods the user ticks to the value the user gives (VAT, unit, group, waste kind).</summary>
    public static class Okna_wybor
    {
        public static void Wyswietl(Session Sesja, string Klucz, Form Wlasciciel, object Filtr)
        {
            string pole = Klucz == "KatalogTowarow" ? "VAT" : Klucz.Substring("KatalogTowarow_".Length);
            using (var okno = new XtraForm { Text = "Zmień: " + pole })
            {
                var towary = new XPCollection<Towar>(Sesja);
                var widok = new GridView { OptionsSelection = { MultiSelect = true } };
                var lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, MainView = widok, DataSource = towary };
                widok.GridControl = lista;
                var wartosc = new TextEdit { Dock = DockStyle.Bottom };
                var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                okno.Controls.Add(lista);
                okno.Controls.Add(wartosc);
                okno.Controls.Add(ok);
                if (okno.ShowDialog(Wlasciciel) != DialogResult.OK) return;
                var wlasciwosc = typeof(Towar).GetProperty(pole);
                foreach (int wiersz in widok.GetSelectedRows())
                {
                    var towar = (Towar)widok.GetRow(wiersz);
                    wlasciwosc.SetValue(towar, wlasciwosc.PropertyType == typeof(string) ? wartosc.Text : Sesja.FindObject(wlasciwosc.PropertyType, DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = ?", wartosc.Text)));
                    towar.Save();
                }
            }
        }
    }

    /// <summary>The company data of a print definition file.</summary>
    public class DaneFirmy
    {
        public string Grupa, Plik;
        public string Nazwa => new UnitOfWork().FindObject<Allemex.Ustawienia.xPieczatka>(null)?.Nazwa ?? "";
    }

    public static class ListaPlikowFR
    {
        public static DaneFirmy WyszukajLubDodaj(string Grupa, string Plik) => new DaneFirmy { Grupa = Grupa, Plik = Plik };
    }

    public static class GenerowaczRaportow
    {
        /// <summary>Prints the list as it is shown.</summary>
        public static void Wydruk_ListaMiast(GridView Widok, DaneFirmy Firma) => Widok.ShowPrintPreview();
    }

    public static class Odebrane
    {
        public static class Wydruk_Lista
        {
            /// <summary>The list of the goods: code, name, unit, net price.</summary>
            public static void Wyswietl(object Dane) =>
                new Raport_Odpady(Common.CommonReport.Info_Naglowek_Lista, "Katalog towarów", Dane ?? new XPCollection<Towar>(Program.Session), "KodTowaru", "NazwaTowaru", "Jednostka", "CenaNetto").Podglad();
        }
    }

    public static class AccessDLL
    {
        /// <summary>Sets the goods information's use of the waste kinds table (0: clear, 1: fill); 0 when done.</summary>
        public static int SetTowary_Info_UseMotywacjaRaportu(Session Sesja, int Krok)
        {
            return Sesja.ExecuteNonQuery("UPDATE Towary_Info SET UseMotywacjaRaportu = @krok", new[] { "@krok" }, new object[] { Krok }) >= 0 ? 0 : 1;
        }
    }

    public static class Idb
    {
        public static Session Session => Program.Session;
    }
}

namespace Allemex.Odpady.Ustawienia
{
    /// <summary>The program's settings file (Konfiguracja\program.ini) to read and change.</summary>
    public static class OknoUstawien
    {
        public static void Wyswietl(string Sekcja, string Klucz, Form Wlasciciel, string Tytul)
        {
            string plik = Application.StartupPath + @"\Konfiguracja\program.ini";
            using (var okno = new XtraForm { Text = Tytul })
            {
                var tekst = new MemoEdit { Dock = DockStyle.Fill, Text = File.Exists(plik) ? File.ReadAllText(plik) : "" };
                var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                okno.Controls.Add(tekst);
                okno.Controls.Add(ok);
                if (okno.ShowDialog(Wlasciciel) == DialogResult.OK) { Directory.CreateDirectory(Path.GetDirectoryName(plik)); File.WriteAllText(plik, tekst.Text); }
            }
        }
    }
}

namespace dsManagerAPI.ViewModel
{
    /// <summary>A price of a goods code.</summary>
    public class StawkaJednostki_ViewModel
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public decimal Cena { get; set; }
    }
}

namespace dsManagerAPI.Common.Helpers
{
    public static class DialogHelpers
    {
        public static DialogResult PokazPowiadomieniePozytywne(IWin32Window Wlasciciel, string Tresc, string Tytul, MessageBoxButtons Przyciski) =>
            XtraMessageBox.Show(Wlasciciel, Tresc, Tytul, Przyciski, MessageBoxIcon.Information);
    }
}
