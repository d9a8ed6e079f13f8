/*
 * Builds a per-day statement of WZ documents for the month of one chosen date. Each day of that
 * month gets a row holding the numbers of the documents issued that day, up to the chosen date,
 * and their summed net amount. The Odśwież handler creates the rows in the shared raport field and
 * fills them from Sesja.Instancja through Znajdz. It then sorts each day's documents with
 * SortowanieNumerow, joins their numbers and binds the list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_WZOdpady_Roznice : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raporty_WZOdpady_Roznice()
        {
            InitializeComponent();
            // The date starts as today, so a first refresh reports the current month up to today.
            Data.EditValue = DateTime.Today;
            // Must follow InitializeComponent, which creates the menu and grid passed here.
            Konfiguracja.EwidencjaXLSX(MenuEksportuj, Lista);
        }

        /// <summary>
        /// Shared with Znajdz; rebuilt on each refresh and null before the first one.
        /// </summary>
        List<PozycjaRaportu> raport;
        private PozycjaRaportu Znajdz(int Dzien)
        {
            // Finds the row by day number. Each refresh makes exactly one row per day, so the
            // first match is the only one.
            return raport.Find(p => p.Dzien == Dzien);
        }

        /// <summary>
        /// A row per day of the date's month: the WZ documents issued from its first day to the date,
        /// in the order of their numbers, and their net amounts summed (as the FPOM documents'
        /// statement does).
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An EditValue that is not a DateTime, such as null, falls back to today. For a date
            // on the 14th, Od is the 1st and Do the 15th at midnight, so documents from the 1st
            // through the whole 14th count.
            DateTime Dzien = (Data.EditValue as DateTime? ?? DateTime.Today).Date, Od = new DateTime(Dzien.Year, Dzien.Month, 1), Do = Dzien.AddDays(1);
            // DaysInMonth sets the row count (28 to 31), so days after the chosen date still
            // appear with no documents and Kwota 0.
            raport = Enumerable.Range(1, DateTime.DaysInMonth(Dzien.Year, Dzien.Month))
                .Select(d => new PozycjaRaportu { Dzien = d, Miesiac = Dzien.Month, Dokumenty = new List<DaneDokumentu>() }).ToList();
            foreach (xWZOdpady Dokument in new DevExpress.Xpo.XPQuery<xWZOdpady>(Sesja.Instancja).Where(w => w.DataWystawienia >= Od && w.DataWystawienia < Do).ToList())
            {
                // Od and Do bound dates inside one month, so Day runs from 1 to the chosen day and
                // Znajdz always finds a row.
                PozycjaRaportu Pozycja = Znajdz(Dokument.DataWystawienia.Day);
                Pozycja.Dokumenty.Add(new DaneDokumentu { Numer = Dokument.Numer, Kwota = Dokument.WartoscNetto });
                Pozycja.Kwota += Dokument.WartoscNetto;
            }
            foreach (PozycjaRaportu Pozycja in raport)
            {
                // List.Sort is not stable, so documents that PorownajNumery ranks as equal may
                // come out in any order.
                Pozycja.Dokumenty.Sort(new SortowanieNumerow());
                // Days with no documents get an empty string, since string.Join over an empty
                // sequence returns one.
                Pozycja.Numer = string.Join(", ", Pozycja.Dokumenty.Select(d => d.Numer));
            }
            Lista.DataSource = raport;
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Data = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Data,
                this.PrzyciskOdswiez,
                this.MenuDrukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_Drukuj,
                this.MenuEksportuj});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1 });

            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Data),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});

            this.Data.Edit = this.repositoryItemDateEdit1;
            this.Data.Caption = "Data";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});

            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4});
            this.WidokListy.GridControl = this.Lista;
            foreach (var (Kolumna, Pole, Opis) in new[] { (this.gridColumn1, "Data", "Data"), (this.gridColumn2, "Numer", "Dokumenty"), (this.gridColumn3, "Kwota", "Kwota netto"), (this.gridColumn4, "Uwagi", "Uwagi") })
            {
                Kolumna.FieldName = Pole;
                Kolumna.Caption = Opis;
                Kolumna.Visible = true;
            }

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raporty_WZOdpady_Roznice";
        }

        private class SortowanieNumerow : IComparer < DaneDokumentu >
        {
            public int Compare(DaneDokumentu pierwszy, DaneDokumentu drugi)
            {
                return Konfiguracja.PorownajNumery(pierwszy.Numer, drugi.Numer);
            }
        }

        private class DaneDokumentu
        {
            public string Numer { get; set; }
            public decimal Kwota { get; set; }
        }

        /// <summary>
        /// Inside this class this nested type is found before the imported
        /// Allemex.Dodatki.PozycjaRaportu, so the grid binds to its Data, Numer, Kwota and Uwagi
        /// properties.
        /// </summary>
        private class PozycjaRaportu
        {
            public int Dzien { get; set; }
            public int Miesiac { get; set; }
            public string Data { get { return Tools.spojdata(Dzien, Miesiac, Start.auta); } }
            public string Numer { get; set; }
            public List<DaneDokumentu> Dokumenty { get; set; }
            public string Uwagi { get; set; }
            public decimal Kwota { get; set; }
        }
    }
}
