/*
 * Shows waste document line items of type xDWOdpady_Pozycja in a multi-select grid, queried
 * through XPO from Sesja.Instancja. Loading the form and pressing Odśwież run the same query:
 * items whose parent document is not deleted and whose issue date lies between the two toolbar
 * date editors. "Wszystkie" runs the query without the date bounds. "Generuj KPO" passes the
 * selected rows to a modal dialog and re-queries afterwards. Closing the form commits the session
 * only when Zapisuj is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.Raporty
{
    public class DWOdpady_Pozycja_Lista : XtraForm
    {
        /// <summary>
        /// Read only in FormClosing, where it decides whether Sesja.Instancja is committed; the
        /// constructor clears it after InitializeComponent.
        /// </summary>
        private bool Zapisuj = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private XPCollection Dane;
        private GridColumn colDataWystawienia;
        private GridColumn colDokument;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private GridColumn colOdpadyKomunalne;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colRodzajOdpadu;
        private GridColumn colIloscTowaru;
        private GridColumn colSuchaMasa;
        private GridColumn colIloscTowaru_GospodarstwaDomowe;
        private GridColumn colJednostka;
        private GridColumn colGmina;
        private GridColumn colMiasto;
        private GridColumn colWojewodztwo;
        private GridColumn gridColumn7;
        private GridColumn colRodzajObszaru;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarSubItem MenuPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuPowiazane_GenerujKPO;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private GridColumn colKPO;
        private GridColumn colCenaNetto;
        private GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        public DWOdpady_Pozycja_Lista()
        {
            InitializeComponent();
            Zapisuj = false;
        }

        private void DWOdpady_Pozycja_Lista_Load(object sender, EventArgs e)
        {
            // Reuses the refresh handler with null event args, which is safe because the handler
            // never reads them.
            Przycisk_Odswiez_ItemClick(this, null);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The two EditValue arguments bind in order to the two ? placeholders, and both bounds
            // are inclusive.
            var Pozycje = new XPCollection(Sesja.Instancja, typeof(xDWOdpady_Pozycja), CriteriaOperator.Parse("Dokument.CzyUsunieta = false And Dokument.DataWystawienia >= ? And Dokument.DataWystawienia <= ?", DataOd.EditValue, DataDo.EditValue));
            // Each refresh creates a fresh collection and swaps it in as the data source.
            Lista.DataSource = Pozycje;
            Cursor.Current = Cursors.Default;
        }

        private void MenuWyswietl_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Keeps only the not-deleted filter, so items from every date are listed.
            var Pozycje = new XPCollection(Sesja.Instancja, typeof(xDWOdpady_Pozycja), CriteriaOperator.Parse("Dokument.CzyUsunieta = false"));
            Lista.DataSource = Pozycje;
            Cursor.Current = Cursors.Default;
        }

        private void MenuPowiazane_GenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // GetSelectedRows returns row handles and GetRow maps each handle to its bound
                // object. With nothing selected, an empty list is passed.
                var Operaor = new Allemex.Odpady.Formatki.Odpady_GenerowanieKartyPrzekazaniaOdpadu(WidokListy.GetSelectedRows().Select(p => (xDWOdpady_Pozycja)WidokListy.GetRow(p)).ToList());
                Operaor.ShowDialog();
            }
            finally
            {
                // Runs from finally, so the grid is re-queried after the dialog closes even if the
                // dialog throws; this shows any changes the dialog made.
                Przycisk_Odswiez_ItemClick(sender, null);
                Cursor.Current = Cursors.Default;
            }
        }

        private void DWOdpady_Pozycja_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Zapisuj)
                Sesja.Instancja.CommitChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies name, binding field, caption and visibility to one column. A null Pole leaves
        /// FieldName untouched, so gridColumn3, gridColumn5 and gridColumn7 stay unbound with empty
        /// captions.
        /// </summary>
        private static void UstawKolumne(GridColumn Kolumna, string Nazwa, string Pole, string Podpis, int Indeks)
        {
            Kolumna.Name = Nazwa;
            if (Pole != null)
                Kolumna.FieldName = Pole;
            Kolumna.Caption = Podpis;
            Kolumna.Visible = true;
            Kolumna.VisibleIndex = Indeks;
        }

        /// <summary>
        /// Builds the toolbar and grid and wires the Load and FormClosing handlers. MultiSelect
        /// must stay on for the selection handling in the Generuj KPO handler. Item Ids 0 to 8 fit
        /// under MaxItemId 9, and VisibleIndex values 0 to 19 follow the order of the
        /// Columns.AddRange call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane_GenerujKPO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new GridView();
            this.Dane = new XPCollection();
            this.colDataWystawienia = new GridColumn();
            this.colDokument = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.colOdpadyKomunalne = new GridColumn();
            this.colNazwaTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colRodzajOdpadu = new GridColumn();
            this.colIloscTowaru = new GridColumn();
            this.colSuchaMasa = new GridColumn();
            this.colIloscTowaru_GospodarstwaDomowe = new GridColumn();
            this.colJednostka = new GridColumn();
            this.colGmina = new GridColumn();
            this.colMiasto = new GridColumn();
            this.colWojewodztwo = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.colRodzajObszaru = new GridColumn();
            this.colKPO = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.colWartoscNetto = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.barSubItem1, this.MenuWyswietl_Wszystkie,
                this.MenuPowiazane, this.MenuPowiazane_GenerujKPO, this.MenuEksportuj, this.MenuDrukuj });
            this.PaskiNarzedzi.MaxItemId = 9;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.bar1.Text = "Narzędzia";
            // DataOd
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.DataOd.Width = 100;
            // repositoryItemDateEdit1
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // DataDo
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.Width = 100;
            // repositoryItemDateEdit2
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // barSubItem1
            this.barSubItem1.Caption = "Wyświetl";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Wszystkie) });
            this.barSubItem1.Name = "barSubItem1";
            // MenuWyswietl_Wszystkie
            this.MenuWyswietl_Wszystkie.Caption = "Wszystkie";
            this.MenuWyswietl_Wszystkie.Id = 4;
            this.MenuWyswietl_Wszystkie.Name = "MenuWyswietl_Wszystkie";
            this.MenuWyswietl_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Wszystkie_ItemClick);
            // MenuPowiazane
            this.MenuPowiazane.Caption = "Powiązane";
            this.MenuPowiazane.Id = 5;
            this.MenuPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane_GenerujKPO) });
            this.MenuPowiazane.Name = "MenuPowiazane";
            // MenuPowiazane_GenerujKPO
            this.MenuPowiazane_GenerujKPO.Caption = "Generuj KPO";
            this.MenuPowiazane_GenerujKPO.Id = 6;
            this.MenuPowiazane_GenerujKPO.Name = "MenuPowiazane_GenerujKPO";
            this.MenuPowiazane_GenerujKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPowiazane_GenerujKPO_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 8;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Lista
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // WidokListy
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.colDataWystawienia, this.colDokument, this.gridColumn3, this.gridColumn5, this.colOdpadyKomunalne,
                this.colNazwaTowaru, this.colKodOdpadu, this.colRodzajOdpadu, this.colIloscTowaru, this.colSuchaMasa,
                this.colIloscTowaru_GospodarstwaDomowe, this.colJednostka, this.colCenaNetto, this.colWartoscNetto,
                this.colGmina, this.colMiasto, this.colWojewodztwo, this.gridColumn7, this.colRodzajObszaru, this.colKPO });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            // columns
            UstawKolumne(this.colDataWystawienia, "colDataWystawienia", "Dokument.DataWystawienia", "Data wystawienia", 0);
            UstawKolumne(this.colDokument, "colDokument", "Dokument", "Dokument", 1);
            UstawKolumne(this.gridColumn3, "gridColumn3", null, "", 2);
            UstawKolumne(this.gridColumn5, "gridColumn5", null, "", 3);
            UstawKolumne(this.colOdpadyKomunalne, "colOdpadyKomunalne", "OdpadyKomunalne", "Odpady komunalne", 4);
            UstawKolumne(this.colNazwaTowaru, "colNazwaTowaru", "NazwaTowaru", "Nazwa towaru", 5);
            UstawKolumne(this.colKodOdpadu, "colKodOdpadu", "KodOdpadu", "Kod odpadu", 6);
            UstawKolumne(this.colRodzajOdpadu, "colRodzajOdpadu", "RodzajOdpadu", "Rodzaj odpadu", 7);
            UstawKolumne(this.colIloscTowaru, "colIloscTowaru", "IloscTowaru", "Ilość", 8);
            UstawKolumne(this.colSuchaMasa, "colSuchaMasa", "SuchaMasa", "Sucha masa", 9);
            UstawKolumne(this.colIloscTowaru_GospodarstwaDomowe, "colIloscTowaru_GospodarstwaDomowe", "IloscTowaru_GospodarstwaDomowe", "Ilość - gospodarstwa domowe", 10);
            UstawKolumne(this.colJednostka, "colJednostka", "Jednostka", "Jednostka", 11);
            UstawKolumne(this.colCenaNetto, "colCenaNetto", "CenaNetto", "Cena netto", 12);
            UstawKolumne(this.colWartoscNetto, "colWartoscNetto", "WartoscNetto", "Wartość netto", 13);
            UstawKolumne(this.colGmina, "colGmina", "Gmina", "Gmina", 14);
            UstawKolumne(this.colMiasto, "colMiasto", "Miasto", "Miasto", 15);
            UstawKolumne(this.colWojewodztwo, "colWojewodztwo", "Wojewodztwo", "Województwo", 16);
            UstawKolumne(this.gridColumn7, "gridColumn7", null, "", 17);
            UstawKolumne(this.colRodzajObszaru, "colRodzajObszaru", "RodzajObszaru", "Rodzaj obszaru", 18);
            UstawKolumne(this.colKPO, "colKPO", "KPO", "KPO", 19);
            // DWOdpady_Pozycja_Lista
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DWOdpady_Pozycja_Lista";
            this.Text = "Pozycje odpadów";
            this.FormClosing += new FormClosingEventHandler(this.DWOdpady_Pozycja_Lista_FormClosing);
            this.Load += new EventHandler(this.DWOdpady_Pozycja_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
