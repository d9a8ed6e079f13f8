namespace Allemex
{
    /// <summary>
    /// The program's options and the texts derived from them, shared by the waste part's
    /// documents and windows.
    /// </summary>
    public static class Opcje
    {
        /// <summary>
        /// The code of a document line's kind (a line's TypPozycji) as the lists show it.
        /// </summary>
        public static string KodTypuPozycjiDokumentu(int typPozycji)
        {
            return typPozycji.ToString();
        }

        /// <summary>The licence the program runs under (its printouts' header).</summary>
        public static LicencjaProgramu Licencja { get; } = new LicencjaProgramu();

        /// <summary>The percentage of the named VAT rate ("8", "23%"); 0 for the exempt and other named rates.</summary>
        public static decimal ZwrocStawke(string NazwaStawki)
        {
            return decimal.TryParse((NazwaStawki ?? "").Trim().TrimEnd('%'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal stawka) ? stawka : 0;
        }

        /// <summary>Keeps the grid's layout under the window's name (see DsGridView.PlikUstawien).</summary>
        public static void ZapiszUstawieniaSiatki(DevExpress.XtraGrid.Views.Grid.GridView Widok, string NazwaOkna)
        {
            string plik = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Allemex", "Siatki", NazwaOkna + "." + Widok.Name + ".xml");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(plik));
            Widok.SaveLayoutToXml(plik);
        }

        /// <summary>Exports the grid's rows to a spreadsheet of the given extension ("xls", "xlsx"): to the named file, or to one the user chooses when none is named.</summary>
        public static void EksportDoExcela(DevExpress.XtraGrid.Views.Grid.GridView Widok, string Plik, int Arkusz, string Rozszerzenie)
        {
            if (string.IsNullOrEmpty(Plik)) { Allemex.Odpady.MyFunkcje.DialogZapisz(Widok.GridControl, "." + Rozszerzenie); return; }
            if (Rozszerzenie == "xls") Widok.ExportToXls(Plik); else Widok.ExportToXlsx(Plik);
        }

        /// <summary>Exports the grid to a PDF file the user chooses.</summary>
        public static void EksportDoPdf(DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            Allemex.Odpady.MyFunkcje.DialogZapisz(Widok.GridControl, ".pdf");
        }

        /// <summary>The kind of entity the program is licensed to (key Podmiot of section Opcje in program.ini; 0 when absent).</summary>
        public static int Enum_Podmiot()
        {
            return int.TryParse(Program.plikIni.ReadValue("Opcje", "Podmiot"), out int podmiot) ? podmiot : 0;
        }

        /// <summary>The text the printouts of the entity's kind carry beside their title (key Napis{Podmiot} of section Wydruki in program.ini; empty when absent).</summary>
        public static string ZwrocNapisWydruku(int Podmiot)
        {
            return Program.plikIni.ReadValue("Wydruki", "Napis" + Podmiot);
        }

        /// <summary>Prints the grid under the title (its tab-separated parts) with the logo file.</summary>
        public static void Drukuj(DevExpress.XtraGrid.Views.Grid.GridView Widok, string Tytul, string Logo)
        {
            Widok.ViewCaption = Tytul;
            Widok.Print();
        }

        /// <summary>Shows the print preview of the grid under the title with the logo file.</summary>
        public static void Podglad(DevExpress.XtraGrid.Views.Grid.GridView Widok, string Tytul, string Logo)
        {
            Widok.ViewCaption = Tytul;
            Widok.ShowPrintPreview();
        }
    }
}
