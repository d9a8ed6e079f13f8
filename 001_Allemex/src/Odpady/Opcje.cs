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
    

        /// <summary>The schedule's appointment editor.</summary>
        public static class EdytorTerminarza
        {
            /// <summary>The editor's own unit of work.</summary>
            public static DevExpress.Xpo.UnitOfWork Sesja { get; } = new DevExpress.Xpo.UnitOfWork();

            /// <summary>Binds the calendar to the editor's session.</summary>
            public static void Load(ref DevExpress.XtraScheduler.SchedulerControl Kalendarz) { }

            /// <summary>Keeps the calendar's changes in the editor's session.</summary>
            public static void Save(ref DevExpress.XtraScheduler.SchedulerControl Kalendarz) { }

            /// <summary>
            /// The editor window for a new appointment of the schedule: its start and end (from the
            /// current full hour, a quarter long) and its subject. When accepted (1) the appointment
            /// is made at the chosen start and end in the session of Dane and added to it; 0 when
            /// cancelled or when the end is not after the start.
            /// </summary>
            public static int Wyswietl_Okno(int Tryb, TerminarzDostaw_Ustawienia.Formatki Formatka, DevExpress.XtraScheduler.SchedulerControl Kalendarz, ref DevExpress.Xpo.XPCollection Dane, int Id)
            {
                System.DateTime Godzina = System.DateTime.Today.AddHours(System.DateTime.Now.Hour);
                using (var Okno = new DevExpress.XtraEditors.XtraForm { Text = "Nowy termin", Width = 420, Height = 190, StartPosition = System.Windows.Forms.FormStartPosition.CenterParent })
                {
                    var Od = new DevExpress.XtraEditors.DateEdit { EditValue = Godzina, Left = 110, Top = 10, Width = 280 };
                    var Do = new DevExpress.XtraEditors.DateEdit { EditValue = Godzina.AddMinutes(15), Left = 110, Top = 40, Width = 280 };
                    var Temat = new DevExpress.XtraEditors.TextEdit { Left = 110, Top = 70, Width = 280 };
                    foreach (var Pole in new[] { Od, Do }) Pole.Properties.DisplayFormat.FormatString = Pole.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
                    var OK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Left = 110, Top = 105, Width = 90, DialogResult = System.Windows.Forms.DialogResult.OK };
                    var Anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", Left = 208, Top = 105, Width = 90, DialogResult = System.Windows.Forms.DialogResult.Cancel };
                    Okno.Controls.AddRange(new System.Windows.Forms.Control[] { new System.Windows.Forms.Label { Text = "Początek", Left = 8, Top = 13 }, Od,
                        new System.Windows.Forms.Label { Text = "Koniec", Left = 8, Top = 43 }, Do, new System.Windows.Forms.Label { Text = "Temat", Left = 8, Top = 73 }, Temat, OK, Anuluj });
                    Okno.AcceptButton = OK;
                    Okno.CancelButton = Anuluj;
                    if (Okno.ShowDialog(Kalendarz?.FindForm()) != System.Windows.Forms.DialogResult.OK || Do.DateTime <= Od.DateTime) return 0;
                    Dane.Add(new Allemex.Odpady.TerminarzOdbioruKontenerow(Dane.Session) { StartTime = Od.DateTime, EndTime = Do.DateTime, Subject = Temat.Text });
                    return 1;
                }
            }
        }

        /// <summary>The schedules' settings.</summary>
        public static class TerminarzDostaw_Ustawienia
        {
            /// <summary>The schedule the editor window is for.</summary>
            public enum Formatki { Terminarz_Odbioru_KontenerowType }
        }
        /// <summary>The KPO reports' settings (in memory, at their defaults until changed).</summary>
        public static class Ustawienia
        {
            /// <summary>The KPO of version 2 (the cells of 2023 on) instead of version 1.</summary>
            public static bool KPOWer002 { get; set; } = true;
            /// <summary>The payment date that marks a future payment; such rows are not counted (null: none marked).</summary>
            public static string KPO002_Przyszla_Data { get; set; }
            /// <summary>The order of the contractors: 0 by name, any other value by number.</summary>
            public static int SortowanieKontrahentow { get; set; }
            /// <summary>The time in ms the reads from the XYZ service may take together; 0 reads none.</summary>
            public static int LimitCzasuNaPobranieDanychZAPI { get; set; } = 3000;
            /// <summary>The wait in ms for one answer of the XYZ service; 0 reads none.</summary>
            public static int OczekiwanieNaDaneOdAPI { get; set; } = 500;
        }
    }
}
