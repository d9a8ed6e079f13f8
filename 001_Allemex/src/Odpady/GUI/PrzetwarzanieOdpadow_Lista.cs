/*
 * Shows waste-processing documents in a read-only grid, filled from an XPO server-mode source
 * sorted by issue date, newest first. The toolbar buttons refresh, add, modify and delete
 * documents. Adding and modifying each open a new UnitOfWork and pass a document from it to
 * PrzetwarzanieOdpadow_Okno, and the list is reloaded when that window returns OK. OK stores the
 * focused document in xModel, and Anuluj serves as the form's cancel button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.GUI
{
    public class PrzetwarzanieOdpadow_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the OK handler; nothing in this form reads it.
        /// </summary>
        public Model.PrzetwarzanieOdpadow xModel { get; set; }

        private Dodatki.TypDokumentu xTypDokumentu;
        /// <summary>
        /// Its only use here is to be copied onto documents created by the Dodaj button.
        /// </summary>
        public Dodatki.TypDokumentu TypDokumentu { get => xTypDokumentu; set => xTypDokumentu = value; }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Server mode fetches rows on demand, so the grid never holds the whole table; Reload is
        /// what makes it query again.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPrzetworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPrzetwarzania;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodaPrzetwarzania;
        private DevExpress.XtraGrid.Columns.GridColumn colWarunek;
        private DevExpress.XtraGrid.Columns.GridColumn colProces;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;

        public PrzetwarzanieOdpadow_Lista() => InitializeComponent();

        /// <summary>
        /// Reuses the refresh handler with null arguments, which is harmless because that handler
        /// ignores them.
        /// </summary>
        private void PrzetwarzanieOdpadow_Lista_Load(object sender, EventArgs e) => Przycisk_Odswiez_ItemClick(null, null);
        private void PrzetwarzanieOdpadow_Lista_FormClosing(object sender, FormClosingEventArgs e) { }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edits are saved through other sessions, so the source must query again before the
            // view redraws, or the grid would show stale rows.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>The document in its window on a session of its own; the list is read again when the window returns OK.</summary>
        private void Edytuj(UnitOfWork Sesja, Model.PrzetwarzanieOdpadow Dokument)
        {
            using (var Okno = new PrzetwarzanieOdpadow_Okno { Sesja = Sesja, xModel = Dokument })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Przycisk_Odswiez_ItemClick(null, null);
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Sesja = new UnitOfWork();
            // The new document belongs to the new session, not to the list's data source, and
            // starts with both dates set to today.
            Edytuj(Sesja, new Model.PrzetwarzanieOdpadow(Sesja) { DataWystawienia = DateTime.Today, DataPrzetworzenia = DateTime.Today, TypDokumentu = TypDokumentu });
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On an empty list or with no focused document, nothing happens.
            if (!(WidokListy.GetFocusedRow() is Model.PrzetwarzanieOdpadow Dokument)) return;
            var Sesja = new UnitOfWork();
            // The focused row lives in the data source's session, so the editor gets a copy loaded
            // by Id into the new session.
            Edytuj(Sesja, Sesja.GetObjectByKey<Model.PrzetwarzanieOdpadow>(Dokument.Id));
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Model.PrzetwarzanieOdpadow Dokument)) return;
            if (XtraMessageBox.Show("Usunąć dokument " + Dokument.Numer + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Unlike editing, this acts on the grid's own object, not on a copy in a fresh
            // session; the list is then reloaded.
            Dokument.Delete();
            Przycisk_Odswiez_ItemClick(null, null);
        }

        /// <summary>
        /// A double-click on a row runs the same path as the Modyfikuj button.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e) => Przycisk_Modyfikuj_ItemClick(null, null);

        /// <summary>The focused document is the one chosen (none on an empty list); the window closes with OK.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel = WidokListy.GetFocusedRow() as Model.PrzetwarzanieOdpadow;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // The bar manager and the data source were created with components, so they are
            // released together with the form.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// The layout puts the grid at 980×500 across the top. Below it sits a row at y=500 holding
        /// a 760-wide spacer, then OK and Anuluj at 110 each, which adds up to the same 980 width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK" };
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem { Name = "Kontener_Pusty", Location = new System.Drawing.Point(0, 500), Size = new System.Drawing.Size(760, 26) };
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem { Name = "Kontener_OK", Control = Przycisk_OK, Location = new System.Drawing.Point(760, 500), Size = new System.Drawing.Size(110, 26), TextVisible = false };
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem { Name = "Kontener_Anuluj", Control = Przycisk_Anuluj, Location = new System.Drawing.Point(870, 500), Size = new System.Drawing.Size(110, 26), TextVisible = false };
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar { BarName = "Narzędzia", Text = "Narzędzia", DockStyle = BarDockStyle.Top };
            Przycisk_Odswiez = new BarButtonItem { Caption = "Odśwież", Name = "Przycisk_Odswiez" };
            Przycisk_Dodaj = new BarButtonItem { Caption = "Dodaj", Name = "Przycisk_Dodaj" };
            Przycisk_Modyfikuj = new BarButtonItem { Caption = "Modyfikuj", Name = "Przycisk_Modyfikuj" };
            Przycisk_Usun = new BarButtonItem { Caption = "Usuń", Name = "Przycisk_Usun" };
            MenuEksportuj = new BarSubItem { Caption = "Eksportuj", Name = "MenuEksportuj" };
            barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = PaskiNarzedzi };
            barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Manager = PaskiNarzedzi };
            barDockControlLeft = new BarDockControl { Dock = DockStyle.Left, Manager = PaskiNarzedzi };
            barDockControlRight = new BarDockControl { Dock = DockStyle.Right, Manager = PaskiNarzedzi };
            Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista" };
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy", GridControl = Lista };
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem { Name = "layoutControlItem1", Control = Lista, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(980, 500), TextVisible = false };
            Dane = new DevExpress.Xpo.XPServerCollectionSource(components) { ObjectType = typeof(Model.PrzetwarzanieOdpadow), DefaultSorting = "DataWystawienia DESC" };
            SuspendLayout();
            colNumer = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colNumer", Caption = "Numer", FieldName = "Numer", Visible = true, VisibleIndex = 0 };
            colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colDataWystawienia", Caption = "Data wystawienia", FieldName = "DataWystawienia", Visible = true, VisibleIndex = 1 };
            colDataPrzetworzenia = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colDataPrzetworzenia", Caption = "Data przetworzenia", FieldName = "DataPrzetworzenia", Visible = true, VisibleIndex = 2 };
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn1", Caption = "Magazyn źródłowy", FieldName = "MagazynZrodlowy.NazwaMagazynu", Visible = true, VisibleIndex = 3 };
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn2", Caption = "Magazyn docelowy", FieldName = "MagazynDocelowy.NazwaMagazynu", Visible = true, VisibleIndex = 4 };
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn3", Caption = "Oddział", FieldName = "Oddzial.Nazwa", Visible = true, VisibleIndex = 5 };
            colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colKomentarz", Caption = "Komentarz", FieldName = "Komentarz", Visible = true, VisibleIndex = 6 };
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn4", Caption = "Przetworzono [kg]", FieldName = "IloscPrzetworzoneKg", Visible = true, VisibleIndex = 7 };
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "gridColumn5", Caption = "Wytworzono [kg]", FieldName = "IloscWytworzoneKg", Visible = true, VisibleIndex = 8 };
            colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colBezMagazynu", Caption = "Bez magazynu", FieldName = "BezMagazynu", Visible = true, VisibleIndex = 9 };
            colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colBDO_Przeslij", Caption = "Prześlij do BDO", FieldName = "BDO_Przeslij", Visible = true, VisibleIndex = 10 };
            colFlaga = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colFlaga", Caption = "Flaga", FieldName = "Flaga", Visible = true, VisibleIndex = 11 };
            colRodzajPrzetwarzania = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colRodzajPrzetwarzania", Caption = "Rodzaj przetwarzania", FieldName = "RodzajPrzetwarzania", Visible = true, VisibleIndex = 12 };
            colMetodaPrzetwarzania = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colMetodaPrzetwarzania", Caption = "Metoda przetwarzania", FieldName = "MetodaPrzetwarzania", Visible = true, VisibleIndex = 13 };
            colWarunek = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colWarunek", Caption = "Warunek", FieldName = "Warunek", Visible = true, VisibleIndex = 14 };
            colProces = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colProces", Caption = "Proces", FieldName = "Proces", Visible = true, VisibleIndex = 15 };
            colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colKosztMagazynowy", Caption = "Koszt magazynowy", FieldName = "KosztMagazynowy", Visible = true, VisibleIndex = 16 };
            colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colWartoscNetto", Caption = "Wartość netto", FieldName = "WartoscNetto", Visible = true, VisibleIndex = 17 };
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNumer, colDataWystawienia, colDataPrzetworzenia, gridColumn1, gridColumn2, gridColumn3, colKomentarz, gridColumn4, gridColumn5, colBezMagazynu, colBDO_Przeslij, colFlaga, colRodzajPrzetwarzania, colMetodaPrzetwarzania, colWarunek, colProces, colKosztMagazynowy, colWartoscNetto });
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += new EventHandler(WidokListy_DoubleClick);
            Lista.DataSource = Dane;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            Przycisk_OK.Click += new EventHandler(Przycisk_OK_Click);
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, MenuEksportuj });
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(Przycisk_Odswiez), new LinkPersistInfo(Przycisk_Dodaj, true), new LinkPersistInfo(Przycisk_Modyfikuj), new LinkPersistInfo(Przycisk_Usun) });
            Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(Przycisk_Odswiez_ItemClick);
            Przycisk_Dodaj.ItemClick += new ItemClickEventHandler(Przycisk_Dodaj_ItemClick);
            Przycisk_Modyfikuj.ItemClick += new ItemClickEventHandler(Przycisk_Modyfikuj_ItemClick);
            Przycisk_Usun.ItemClick += new ItemClickEventHandler(Przycisk_Usun_ItemClick);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(1000, 580);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PrzetwarzanieOdpadow_Lista";
            Text = "Przetwarzanie odpadów";
            Load += new EventHandler(PrzetwarzanieOdpadow_Lista_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
