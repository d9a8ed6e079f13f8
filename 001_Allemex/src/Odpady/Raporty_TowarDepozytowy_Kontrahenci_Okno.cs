/*
 * Lists every deposit receipt line not yet settled, one row per line, with its contractor's name
 * and issue date, sorted by contractor and then by date. Refresh builds the rows into the raport
 * list and binds it to a read-only grid whose footer sums quantity and net value. Print and
 * preview work on that grid.
 */
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    public class Raporty_TowarDepozytowy_Kontrahenci_Okno : XtraForm
    {
        /// <summary>
        /// Null until the first refresh, so the grid opens empty.
        /// </summary>
        System.Collections.Generic.List<PozycjaRaportu> raport;
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaKontrahenta;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_DataWystawienia;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_KodOdpadu;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_CenaNetto;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_IloscTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_WartoscNetto;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        public Raporty_TowarDepozytowy_Kontrahenci_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The deposit receipts' lines not yet settled, one row each with its contractor and date,
        /// by contractor; the footer totals them.
        /// </summary>
        void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the unsettled filter runs in the XPO query. The mapping comes after ToList
            // because null-conditional operators are not allowed in expression trees. A line with
            // no document takes its own issue date. A missing document or contractor gives a null
            // name, which the default string ordering puts first.
            raport = new DevExpress.Xpo.XPQuery<PrzyjecieDepozytowe_Pozycja>(Sesja.Instancja).Where(p => !p.Rozliczona).ToList()
                .Select(p => new PozycjaRaportu { NazwaKontrahenta = p.Dokument?.Kontrahent?.Nazwa, DataWystawienia = p.Dokument?.DataWystawienia ?? p.DataWystawienia, NazwaTowaru = p.NazwaTowaru, KodOdpadu = p.KodOdpadu, CenaNetto = p.CenaNetto, IloscTowaru = p.IloscTowaru, WartoscNetto = p.WartoscNetto })
                .OrderBy(p => p.NazwaKontrahenta).ThenBy(p => p.DataWystawienia).ToList();
            Lista.DataSource = raport;
        }

        void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to raport while it is still null. Each column's FieldName must match a
        /// PozycjaRaportu property, so renaming a property empties its column.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar { BarName = "Narzędzia", DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            barDockControlTop = new DevExpress.XtraBars.BarDockControl { Dock = System.Windows.Forms.DockStyle.Top };
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl { Dock = System.Windows.Forms.DockStyle.Bottom };
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl { Dock = System.Windows.Forms.DockStyle.Left };
            barDockControlRight = new DevExpress.XtraBars.BarDockControl { Dock = System.Windows.Forms.DockStyle.Right };
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież", Name = "Przycisk_Odswiez" };
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj", Name = "MenuDrukuj" };
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj", Name = "MenuDrukuj_Drukuj" };
            MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem { Caption = "Podgląd wydruku", Name = "MenuDrukuj_PodgladWydruku" };
            PaskiNarzedzi.Bars.Add(bar1);
            PaskiNarzedzi.DockControls.AddRange(new DevExpress.XtraBars.BarDockControl[] { barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight });
            foreach (DevExpress.XtraBars.BarDockControl dok in PaskiNarzedzi.DockControls) dok.Manager = PaskiNarzedzi;
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku });
            MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku });
            bar1.AddItems(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, MenuDrukuj });
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;
            MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;

            // one column per field of the report's row, each named after it
            Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista", Dock = System.Windows.Forms.DockStyle.Fill };
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy", GridControl = Lista };
            WidokListy.Columns.AddRange(new[] {
                Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaKontrahenta", Caption = "Kontrahent", Visible = true },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Towar", Visible = true },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } },
                Raporty_TowarDepozytowy_Kontrahenci_Okno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } } });
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowFooter = true;
            Lista.MainView = WidokListy;
            Lista.DataSource = raport;

            ClientSize = new System.Drawing.Size(800, 450);
            Controls.AddRange(new System.Windows.Forms.Control[] { Lista, barDockControlLeft, barDockControlRight, barDockControlBottom, barDockControlTop });
            Name = "Raporty_TowarDepozytowy_Kontrahenci_Okno";
            Text = "Towar depozytowy - kontrahenci";
        }

        /// <summary>
        /// One row of the report. Its DataWystawienia is a plain DateTime, and the query's ??
        /// fallback is what turns the nullable document date into that type.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaKontrahenta { get; set; }
            public System.DateTime DataWystawienia { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
        }
    }
}
