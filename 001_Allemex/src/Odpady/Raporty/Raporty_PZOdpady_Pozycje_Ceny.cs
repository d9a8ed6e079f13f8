/*
 * Lists PZ lines issued in a chosen period, grouped by contractor, item, waste code, net price and
 * derived gross price, with summed quantity and net and gross values. Load presets the period to
 * the current month. The Odśwież handler replaces the public Raport list, fills it line by line
 * through Znajdz and binds it to the grid. Raport is the state both methods share, so Znajdz can
 * only run after the handler has created the list. The toolbar also prints or previews the grid,
 * and the constructor builds the export menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_PZOdpady_Pozycje_Ceny : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and replaced on each refresh; it is null until Odśwież is first clicked.
        /// </summary>
        public List <PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn GrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        
        public  Raporty_PZOdpady_Pozycje_Ceny()
        {
            InitializeComponent();
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>
        /// The lookup key is supplier, product, waste code and both prices, so the same product at
        /// a different price is a separate row.
        /// </summary>
        /// <summary>The report's line of the client, item, waste code and prices; null when it has none yet.</summary>
        private PozycjaRaportu Znajdz(string NazwaKontrahenta,string NazwaTowaru, string KodOdpadu, decimal CenaNetto, decimal CenaBrutto)
        {
            // Decimal == compares values, so 12.5 and 12.50 count as the same price. Jednostka and
            // GrupaTowaru are not part of the key.
            return Raport.Find(p => p.Kontrahent == NazwaKontrahenta && p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.CenaNetto == CenaNetto && p.CenaBrutto == CenaBrutto);
        }

        /// <summary>
        /// The lines of the waste receipts (PZ) issued in the period, merged by client, item, waste
        /// code and net and gross price, their quantities and values summed; the footer totals them.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Recreated so that each refresh starts from zero totals.
            Raport = new List<PozycjaRaportu>();
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            foreach (xPZOdpadyPozycja Linia in new XPQuery<xPZOdpadyPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                // Null when the document has no Kontrahent. Such lines still group together,
                // because null == null in the lookup.
                string Kontrahent = Linia.Dokument.Kontrahent?.Nazwa;
                // Gross unit price from the net price and the VAT rate in percent, rounded to 2
                // places with the default round-half-to-even rule. For example, 10.00 at 23 gives
                // 12.30, and 12.50 at 23 gives 15.375, which becomes 15.38.
                decimal CenaBrutto = Math.Round(Linia.CenaNetto * (1 + Linia.StawkaVAT / 100m), 2);
                PozycjaRaportu Pozycja = Znajdz(Kontrahent, Linia.NazwaTowaru, Linia.KodOdpadu, Linia.CenaNetto, CenaBrutto);
                // Group and unit are copied from the first line that opens the row. Later lines
                // with the same key but another unit are added to it unchanged.
                if (Pozycja == null)
                    Raport.Add(Pozycja = new PozycjaRaportu { Kontrahent = Kontrahent, GrupaTowaru = Linia.GrupaTowaru, NazwaTowaru = Linia.NazwaTowaru, KodOdpadu = Linia.KodOdpadu, Jednostka = Linia.Jednostka, CenaNetto = Linia.CenaNetto, CenaBrutto = CenaBrutto });
                Pozycja.IloscTowaru += Linia.IloscTowaru;
                Pozycja.WartoscNetto += Linia.WartoscNetto;
                // The gross value sums each line's own net and VAT values rather than CenaBrutto ×
                // quantity, so it can differ from that product by rounding.
                Pozycja.WartoscBrutto += Linia.WartoscNetto + Linia.WartoscVAT;
            }
            Lista.DataSource = Raport;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }


        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void Raporty_PZOdpady_Pozycje_Ceny_Shown(object sender, EventArgs e)
        {
             
        }

        private void Raporty_PZOdpady_Pozycje_Ceny_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>The period starts as the current month up to today.</summary>
        private void Raporty_PZOdpady_Pozycje_Ceny_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        protected override void Dispose(bool disposing)
        {
            // PasekNarzedzi was created with components as its container, so this disposes the
            // toolbar as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of LinksPersistInfo sets the toolbar order: date from, date to, refresh,
        /// print, export. MenuEksportuj gets its items in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.DataOd,
                this.DataDo,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj});
            this.PasekNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit2,
                this.repositoryItemDateEdit1});

            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});

            this.DataOd.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Edit = this.repositoryItemDateEdit1;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});

            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);

            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PasekNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PasekNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PasekNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PasekNarzedzi;

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PasekNarzedzi;
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoEdit1 });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKontrahent,
                this.GrupaTowaru,
                this.colNazwaTowaru,
                this.colKodOdpadu,
                this.colJednostka,
                this.colCenaNetto,
                this.colCenaBrutto,
                this.colIloscTowaru,
                this.colWartoscNetto,
                this.colWartoscBrutto});
            this.WidokListy.GridControl = this.Lista;
            foreach (var (Kolumna, Pole, Podpis) in new[] { (this.colKontrahent, "Kontrahent", "Kontrahent"), (this.GrupaTowaru, "GrupaTowaru", "Grupa towaru"), (this.colNazwaTowaru, "NazwaTowaru", "Nazwa towaru"),
                (this.colKodOdpadu, "KodOdpadu", "Kod odpadu"), (this.colJednostka, "Jednostka", "Jednostka"), (this.colCenaNetto, "CenaNetto", "Cena netto"), (this.colCenaBrutto, "CenaBrutto", "Cena brutto"),
                (this.colIloscTowaru, "IloscTowaru", "Ilość"), (this.colWartoscNetto, "WartoscNetto", "Wartość netto"), (this.colWartoscBrutto, "WartoscBrutto", "Wartość brutto") })
            {
                Kolumna.FieldName = Pole;
                Kolumna.Caption = Podpis;
                Kolumna.Visible = true;
                Kolumna.VisibleIndex = this.WidokListy.Columns.IndexOf(Kolumna);
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn Kolumna in new[] { this.colIloscTowaru, this.colWartoscNetto, this.colWartoscBrutto })
                Kolumna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.DataOd.Caption = "Od:";
            this.DataDo.Caption = "Do:";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raporty_PZOdpady_Pozycje_Ceny";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raporty_PZOdpady_Pozycje_Ceny_FormClosing);
            this.Load += new System.EventHandler(this.Raporty_PZOdpady_Pozycje_Ceny_Load);
            this.Shown += new System.EventHandler(this.Raporty_PZOdpady_Pozycje_Ceny_Shown);
        }
    }
}
