// Stand-ins for the helpers the processing window (PrzetwarzanieOdpadow_Okno) calls and nothing in
// the project held: its FMO calculations and dialog, its method-group picker, its receipt-line browser,
// the program connection, the report-template store and the file helpers of its attachments.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Allemex.Odpady.Model;

namespace Allemex.Odpady.GUI
{
    /// <summary>The accounting system an FMO is counted for.</summary>
    public enum TSystemKsiegowy { DlaNieDePPFOUP }

    /// <summary>What a window is opened for.</summary>
    public enum TTrybPracyOkna { trybEdycji, trybWyboru }

    /// <summary>The connection strings of the program.</summary>
    public enum TConnectionString { Default }

    /// <summary>The processing document's calculations.</summary>
    public static class Wyliczenia
    {
        /// <summary>The FMO base of the document: the net value of its source lines not taken from another line.</summary>
        public static void LiczFMOBase(UnitOfWork Sesja, ref PrzetwarzanieOdpadow Model, TSystemKsiegowy System)
        {
            Model.FMO_Baza = Model.PozycjeZrodlowe.Where(p => p.PozycjaZrodlowa == null).Sum(p => p.WartoscNetto);
        }

        /// <summary>
        /// The average price of the process: the source lines' net value over the produced lines'
        /// quantity, set as the produced lines' net price. False when nothing was produced.
        /// </summary>
        public static bool LiczCeneProcesuPrzetwarzania(UnitOfWork Sesja, ref PrzetwarzanieOdpadow Model)
        {
            var Ilosc = Model.PozycjeDocelowe.Sum(p => p.Ilosc);
            if (Ilosc == 0)
                return false;
            var Cena = Math.Round(Model.PozycjeZrodlowe.Sum(p => p.WartoscNetto) / Ilosc, 2);
            foreach (var p in Model.PozycjeDocelowe)
                p.CenaNetto = Cena;
            return true;
        }
    }

    /// <summary>Asks whether the FMO is to be counted automatically, showing the method's value and the municipal waste's value.</summary>
    public class FMO_Dialog : XtraForm
    {
        public FMO_Dialog(decimal WartoscMetodyPrzetwarzania, decimal WartoscKO)
        {
            Text = "FMO";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 120);
            Controls.Add(new Label { AutoSize = true, Location = new Point(10, 10), Text = string.Format("Wartość metody przetwarzania: {0:N2}\nWartość odpadów komunalnych (20 01 36): {1:N2}\n\nNaliczać FMO automatycznie?", WartoscMetodyPrzetwarzania, WartoscKO) });
            Controls.Add(new Button { Text = "Tak", DialogResult = DialogResult.Yes, Location = new Point(210, 88) });
            Controls.Add(new Button { Text = "Nie", DialogResult = DialogResult.No, Location = new Point(295, 88) });
        }

        /// <summary>True when the user answers Tak.</summary>
        public new bool? ShowDialog() => base.ShowDialog() == DialogResult.Yes;
    }

    /// <summary>The method groups (Rodzaje_Grupa_KEZSEiE) of the session; in selection mode OK hands the selected ones on.</summary>
    public class ReklasyfikacjaOdpadu_Grupa_Lista : XtraForm
    {
        private readonly GridControl Lista = new GridControl { Dock = DockStyle.Fill };
        public bool TrybWyboru { get; set; }
        public List<Rodzaje_Grupa_KEZSEiE> wWybraneObiekty { get; } = new List<Rodzaje_Grupa_KEZSEiE>();

        public ReklasyfikacjaOdpadu_Grupa_Lista(UnitOfWork Sesja)
        {
            Text = "Grupy metod przetwarzania";
            Lista.DataSource = new XPCollection<Rodzaje_Grupa_KEZSEiE>(Sesja);
            var pasek = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += (s, e) =>
            {
                wWybraneObiekty.Clear();
                if (TrybWyboru && Lista.MainView is DevExpress.XtraGrid.Views.Grid.GridView w && w.GetFocusedRow() is Rodzaje_Grupa_KEZSEiE g)
                    wWybraneObiekty.Add(g);
            };
            pasek.Controls.Add(new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel });
            pasek.Controls.Add(ok);
            Controls.Add(Lista);
            Controls.Add(pasek);
        }
    }

    /// <summary>A browser of the session's waste receipts (MagazynOdpady_Przyjecie) for the window's position.</summary>
    public static class PrzegladPozycji_Okno
    {
        public static DialogResult Uruchom(UnitOfWork Sesja, Form Wlasciciel, string DlgPolozenie, TTrybPracyOkna Tryb, bool Modyfikuj)
        {
            using (var okno = new XtraForm { Name = DlgPolozenie, Text = "Przyjęcia odpadów" })
            {
                okno.Controls.Add(new GridControl { Dock = DockStyle.Fill, DataSource = new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(Sesja) });
                return okno.ShowDialog(Wlasciciel);
            }
        }
    }

    /// <summary>The program's connection: its XPO store (in memory here).</summary>
    public class ApplicationConnection
    {
        public static ApplicationConnection Instance { get; } = new ApplicationConnection();
        public static string GetConnectionString(TConnectionString Rodzaj) => XpoDefault.ConnectionString;
        public UnitOfWork GetNestedUnitOfWork() => new UnitOfWork();
    }

    /// <summary>
    /// The report-template store of a bar manager's menus, kept under a key. Its export writes the
    /// used templates to the template database (SQL Server CE), which is not reachable here.
    /// </summary>
    public class SqlCeReportStorageExport
    {
        private readonly string Klucz;
        public SqlCeReportStorageExport(BarManager Paski, string Klucz) { this.Klucz = Klucz; }

        public void ExportUsedReportsOnly(string PolaczenieBazy)
        {
            throw new InvalidOperationException("Brak połączenia z bazą szablonów wydruków (" + Klucz + ").");
        }
    }

    public static class Procedury
    {
        /// <summary>The name of the user running the program.</summary>
        public static string ProcessUserName => Environment.UserName;
    }

    public static class WatekiPomocnicze
    {
        /// <summary>Waits the given milliseconds for the helper threads to finish.</summary>
        public static void Oczekuj(int Milisekundy) => System.Threading.Thread.Sleep(Milisekundy);
    }

    public static class Sciezki
    {
        /// <summary>Makes sure the folder exists.</summary>
        public static void Check(this string Folder) => Directory.CreateDirectory(Folder);
    }

    public static class std
    {
        public static class Funkcje
        {
            /// <summary>Puts a copy of the file into the folder, with an HTML page that shows it.</summary>
            public static void GenerujPlikHTMLZPliku(string Plik, string Folder)
            {
                Directory.CreateDirectory(Folder);
                var nazwa = Path.GetFileName(Plik);
                File.Copy(Plik, Path.Combine(Folder, nazwa), true);
                File.WriteAllText(Path.Combine(Folder, Path.GetFileNameWithoutExtension(Plik) + ".html"),
                    "<html><body><a href=\"" + System.Net.WebUtility.HtmlEncode(nazwa) + "\">" + System.Net.WebUtility.HtmlEncode(nazwa) + "</a></body></html>");
            }
        }
    }
}
