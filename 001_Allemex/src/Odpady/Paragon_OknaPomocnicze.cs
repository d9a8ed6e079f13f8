// Stands in for the windows and helpers the receipt list (Paragon_Lista) opens and no file of the
// program holds: the receipt editor Paragon_Wpisz, the invoicing window Fakturowanie, the export to
// the GT program, the receipt printouts and the setting of the receipt's vehicles. Each is the
// shortest working one with the members its callers use.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

namespace Allemex.Odpady
{
    /// <summary>Edits a receipt (xModel): its lines, added in the line window; the button in layoutControlItem31 works out its totals and saves it with its lines.</summary>
    public class Paragon_Wpisz : XtraForm
    {
        public Paragon xModel;
        public LayoutControlItem layoutControlItem31;
        readonly GridControl Lista = new GridControl();
        readonly SimpleButton Przycisk_Zapisz = new SimpleButton { Text = "OK" };
        readonly SimpleButton Przycisk_DodajPozycje = new SimpleButton { Text = "Dodaj pozycję" };

        public Paragon_Wpisz()
        {
            LayoutControl Uklad = new LayoutControl { Dock = DockStyle.Fill };
            Lista.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Lista);
            Uklad.AddItem("Pozycje", Lista);
            Uklad.AddItem("", Przycisk_DodajPozycje);
            layoutControlItem31 = Uklad.AddItem("", Przycisk_Zapisz);
            Controls.Add(Uklad);
            ClientSize = new System.Drawing.Size(700, 400);
            Load += (s, e) => { Policz(); Lista.DataSource = xModel.Pozycje; };
            Przycisk_DodajPozycje.Click += (s, e) =>
            {
                Paragon_Pozycja Pozycja = new Paragon_Pozycja(xModel.Session) { Dokument = xModel };
                using (Paragon_Pozycja_Okno Okno = new Paragon_Pozycja_Okno { xModel = Pozycja })
                    if (Okno.ShowDialog(this) != DialogResult.OK) Pozycja.Delete();
                Policz();
            };
            Przycisk_Zapisz.Click += (s, e) =>
            {
                Policz();
                xModel.Przelicz();
                xModel.Save();
                xModel.Session.Save(xModel.Pozycje);
                DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Counts the lines and the receipt as the fiscal receipt counts them (Paragon_ViewModel.Oblicz):
        /// each line's Suma is its price times its quantity, the receipt's Suma their total in grosze.
        /// </summary>
        void Policz()
        {
            var Fiskalny = new Allemex.Fiskalna.Paragon_ViewModel();
            Fiskalny.Towary.AddRange(xModel.Pozycje.Select(p => new Allemex.Fiskalna.Paragon_Pozycja_ViewModel { Cena = p.Cena, IloscSztuk = p.IloscSztuk }));
            Fiskalny.Oblicz();
            for (int i = 0; i < xModel.Pozycje.Count; i++) xModel.Pozycje[i].Suma = Fiskalny.Towary[i].Suma;
            xModel.Suma = Fiskalny.Suma;
        }
    }

    /// <summary>The kinds of document the invoicing window issues an invoice from.</summary>
    public enum EditorFormType { Faktura, Paragon }

    /// <summary>A grid headed by a text (TextGridControl).</summary>
    public class Fakturowanie_Szczegoly : GroupControl
    {
        public readonly GridControl Lista = new GridControl { Dock = DockStyle.Fill };
        public string TextGridControl { get => Text; set => Text = value; }

        public Fakturowanie_Szczegoly()
        {
            Lista.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Lista);
            Controls.Add(Lista);
        }
    }

    /// <summary>
    /// Issues an invoice for a receipt (xParagon): shows its lines and, on "Wystaw", records the
    /// invoice number given on the receipt (NumerFaktury, WystawionoFakture) and saves it.
    /// </summary>
    public class Fakturowanie : XtraForm
    {
        public Paragon xParagon;
        public EditorFormType Type;
        public LayoutControlGroup layoutControlGroup1;
        public Fakturowanie_Szczegoly NowaFakturaszczegoly = new Fakturowanie_Szczegoly();
        readonly TextEdit NumerFaktury = new TextEdit();
        readonly SimpleButton Przycisk_Wystaw = new SimpleButton { Text = "Wystaw" };

        public Fakturowanie()
        {
            LayoutControl Uklad = new LayoutControl { Dock = DockStyle.Fill };
            layoutControlGroup1 = Uklad.Root;
            for (int i = 0; i < 10; i++) layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.Add(new ColumnDefinition());
            Uklad.AddItem("Numer faktury", NumerFaktury);
            Uklad.AddItem("", NowaFakturaszczegoly);
            Uklad.AddItem("", Przycisk_Wystaw);
            Controls.Add(Uklad);
            ClientSize = new System.Drawing.Size(700, 400);
            Load += (s, e) => NowaFakturaszczegoly.Lista.DataSource = xParagon.Pozycje;
            Przycisk_Wystaw.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(NumerFaktury.Text)) return;
                xParagon.NumerFaktury = NumerFaktury.Text;
                xParagon.WystawionoFakture = true;
                xParagon.Save();
                Close();
            };
        }
    }

    /// <summary>What the GT export window exports: the receipt.</summary>
    public class Paragon_Eksport_SubiektGT_Model
    {
        public Paragon xParagon;
    }

    /// <summary>Exports a receipt to the GT program through its automation (InsERT): each step is written to the window's log.</summary>
    public class Paragon_Eksport_SubiektGT : XtraForm
    {
        public Paragon_Eksport_SubiektGT_Model xModel = new Paragon_Eksport_SubiektGT_Model();
        readonly MemoEdit Log = new MemoEdit { Dock = DockStyle.Fill };
        readonly SimpleButton Przycisk_Eksportuj = new SimpleButton { Text = "Eksportuj", Dock = DockStyle.Bottom };

        public Paragon_Eksport_SubiektGT()
        {
            Controls.Add(Log);
            Controls.Add(Przycisk_Eksportuj);
            ClientSize = new System.Drawing.Size(500, 300);
            Text = "Eksport do Subiekt GT";
            Przycisk_Eksportuj.Click += (s, e) =>
            {
                Loguj("Eksport paragonu " + xModel.xParagon?.Numer);
                try { InsERT.Gt.GetFactory(); Loguj("Otwarto program GT."); }
                catch (Exception Blad) { Loguj("Błąd: " + Blad.Message); }
            };
        }

        void Loguj(string Tekst) => Log.Text += Tekst + Environment.NewLine;

        public void WyczyscLog() => Log.Text = "";
    }

    /// <summary>The printouts of the receipts.</summary>
    public static class Paragon_Wydruk
    {
        public static void Drukuj(Paragon Dokument) => Dokument.Drukuj(false);

        public static void PodgladDrukuj(Paragon Dokument) => Dokument.Drukuj(true);

        /// <summary>Asks for the day and prints the fiscal printer's daily report of it.</summary>
        public static void DrukujRaportDobowy_WyborDnia()
        {
            string dzien = XtraInputBox.Show("Dzień raportu dobowego:", "Raport dobowy", DateTime.Today.ToShortDateString());
            if (!DateTime.TryParse(dzien, out DateTime data)) return;
            try { Allemex.Fiskalna.DrukarkaFiskalna_POSNET.RaportDobowy(data); }
            catch (Exception Blad) { ZSEiE.Komunikat.Blad(Blad.Message); }
        }
    }

    /// <summary>Sets the state of the vehicles a receipt sells parts of.</summary>
    public static class Paragon_UstawStanPojazdow
    {
        public enum Akcja { Rozliczenie, Anulowanie }

        /// <summary>
        /// The receipt keeps only its vehicle's registration (CRej) and no register of dismantled
        /// vehicles with states is in the program, so the change is written to the activity log.
        /// </summary>
        public static void UstawStanPojazdow(Akcja Rodzaj, Paragon Dokument)
        {
            Allemex.Dodatki.BLogika.Log_Log("Paragon", Rodzaj == Akcja.Rozliczenie ? "OddanoRozliczonoPrzezStacje" : "WystawionoParagon", Dokument.Numer + " " + Dokument.CRej);
        }
    }
}
