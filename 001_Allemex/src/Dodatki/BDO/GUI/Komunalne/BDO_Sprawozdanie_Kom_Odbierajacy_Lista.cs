/*
 * A list window for BDO_Sprawozdanie_Komunalne_Odbierajacy records. An XPCollection bound to the
 * unit of work Sesja feeds the grid, and the toolbar buttons reload, add, modify and delete
 * entries. Load clicks the refresh button, which reloads the collection and redraws the view.
 * Adding and modifying both go through Edytuj, which saves and commits only when the editor
 * returns OK. Deleting asks first, then deletes and commits. Every handler works on the same
 * Sesja, so each commit writes everything pending in it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Allemex.Dodatki.BDO.GUI.Komunalne
{
    public partial class BDO_Sprawozdanie_Kom_Odbierajacy_Lista : DevExpress.XtraEditors.XtraForm
    {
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
        /// The one unit of work behind the grid, the new records and the editor; it is created with
        /// the components container, so Dispose releases it.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colUUID;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerTelefonu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colZerowe;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Importuj;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOkresRaportowania;
        private DevExpress.XtraBars.BarButtonItem Przycisk_AktualizujSprawozdanie;
        private DevExpress.XtraGrid.Columns.GridColumn colOsobaSkladajaca;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZlozenia;

        public BDO_Sprawozdanie_Kom_Odbierajacy_Lista()
        {
            InitializeComponent();
        }

        public GenerujSprawozdanie AktualizujSprawozdanie { get; set; }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_Lista_Load(object sender, EventArgs e)
        {
            // Going through PerformClick makes the first fill run the same handler as the
            // toolbar's refresh button.
            Przycisk_Odswiez.PerformClick();
        }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload reads the records from the data store again, so changes made elsewhere
            // appear; RefreshData then redraws the grid from the reloaded collection.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new record lives in Sesja but is not stored until Edytuj gets OK. Rok defaults
            // to the previous year (for example, 2024 gives 2023), and DataUtworzenia is set to
            // the current moment.
            Edytuj(new Model.BDO_Sprawozdanie_Komunalne_Odbierajacy(Sesja) { Rok = DateTime.Today.Year - 1, DataUtworzenia = DateTime.Now }, true);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row of another type, the pattern does not match and
            // nothing opens.
            if (WidokListy.GetFocusedRow() is Model.BDO_Sprawozdanie_Komunalne_Odbierajacy Sprawozdanie) Edytuj(Sprawozdanie, false);
        }

        /// <summary>
        /// The report in the program's single-record editor, as the commune dictionary edits its
        /// entries; OK stores it and reads the list again, Anuluj drops what was changed.
        /// </summary>
        void Edytuj(Model.BDO_Sprawozdanie_Komunalne_Odbierajacy Sprawozdanie, bool Nowe)
        {
            using (Allemex.Dodatki.Interfejs.Przegladanie_Pojedyncze_Ekran formularz = new Allemex.Dodatki.Interfejs.Przegladanie_Pojedyncze_Ekran())
            {
                formularz.xModel.xTabela = typeof(Model.BDO_Sprawozdanie_Komunalne_Odbierajacy);
                formularz.xModel.xObiekt = Sprawozdanie;
                Allemex.Dodatki.Interfejs.FunkcjeFormularza_Przegladania_Pojedynczego klucze = new Allemex.Dodatki.Interfejs.FunkcjeFormularza_Przegladania_Pojedynczego(formularz);
                // Nowe chooses whether the editor starts in adding or modifying mode.
                if (Nowe) klucze.NaPoczatku_Dodawanie(); else klucze.NaPoczatku_Modyfikowanie();
                // Any result other than OK rolls Sesja back and returns before saving or
                // refreshing.
                if (formularz.ShowDialog(this) != DialogResult.OK)
                {
                    Sesja.RollbackTransaction();
                    return;
                }
            }
            // Save runs after the editor has been disposed; CommitChanges then writes the record
            // and anything else pending in Sesja.
            Sprawozdanie.Save();
            Sesja.CommitChanges();
            Przycisk_Odswiez.PerformClick();
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused report row the handler does nothing.
            if (!(WidokListy.GetFocusedRow() is Model.BDO_Sprawozdanie_Komunalne_Odbierajacy Sprawozdanie)) return;
            // The question shows the report's Numer and Rok and defaults to Yes; any other answer
            // leaves the record untouched.
            if (AllemexWindowsForms.OknaWiadomosci.Pytanie("Operacja", String.Format("Czy chcesz usunąć sprawozdanie {0} za rok {1}?", Sprawozdanie.Numer, Sprawozdanie.Rok), DialogResult.Yes) != DialogResult.Yes) return;
            Sprawozdanie.Delete();
            Sesja.CommitChanges();
            Przycisk_Odswiez.PerformClick();
        }

        private void Przycisk_Importuj_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void Przycisk_AktualizujSprawozdanie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components owns PaskiNarzedzi, Sesja and Dane, so disposing it releases the toolbar
            // manager, the unit of work and the collection together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dane gets Sesja and the record type, and Lista uses Dane as its DataSource. Each grid
        /// column binds by FieldName; colUUID is never set Visible, and gridColumn1 has no
        /// FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Importuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_AktualizujSprawozdanie = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Sesja = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerTelefonu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZerowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkresRaportowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsobaSkladajaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZlozenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.MenuEksportuj,
                this.Przycisk_Importuj,
                this.Przycisk_AktualizujSprawozdanie });

            // bar1
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Importuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_AktualizujSprawozdanie) });
            this.bar1.Text = "Narzędzia";

            // Przyciski
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);

            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);

            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);

            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";

            this.Przycisk_Importuj.Caption = "Importuj";
            this.Przycisk_Importuj.Name = "Przycisk_Importuj";
            this.Przycisk_Importuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Importuj_ItemClick);

            this.Przycisk_AktualizujSprawozdanie.Caption = "Aktualizuj sprawozdanie";
            this.Przycisk_AktualizujSprawozdanie.Name = "Przycisk_AktualizujSprawozdanie";
            this.Przycisk_AktualizujSprawozdanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_AktualizujSprawozdanie_ItemClick);

            // barDockControls
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;

            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;

            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;

            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Dane
            this.Dane.Session = this.Sesja;
            this.Dane.ObjectType = typeof(Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy);

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colUUID,
                this.colRok,
                this.colNumer,
                this.colAdresEmail,
                this.colNumerTelefonu,
                this.gridColumn1,
                this.colZerowe,
                this.colDataUtworzenia,
                this.colStatus_Nazwa,
                this.colOkresRaportowania,
                this.colOsobaSkladajaca,
                this.colDataZlozenia });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";

            // Kolumny
            this.colUUID.FieldName = "UUID";
            this.colUUID.Name = "colUUID";

            this.colRok.FieldName = "Rok";
            this.colRok.Name = "colRok";
            this.colRok.Visible = true;

            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;

            this.colAdresEmail.FieldName = "AdresEmail";
            this.colAdresEmail.Name = "colAdresEmail";
            this.colAdresEmail.Visible = true;

            this.colNumerTelefonu.FieldName = "NumerTelefonu";
            this.colNumerTelefonu.Name = "colNumerTelefonu";
            this.colNumerTelefonu.Visible = true;

            this.gridColumn1.Name = "gridColumn1";

            this.colZerowe.FieldName = "Zerowe";
            this.colZerowe.Name = "colZerowe";
            this.colZerowe.Visible = true;

            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;

            this.colStatus_Nazwa.FieldName = "Status_Nazwa";
            this.colStatus_Nazwa.Name = "colStatus_Nazwa";
            this.colStatus_Nazwa.Visible = true;

            this.colOkresRaportowania.FieldName = "OkresRaportowania";
            this.colOkresRaportowania.Name = "colOkresRaportowania";
            this.colOkresRaportowania.Visible = true;

            this.colOsobaSkladajaca.FieldName = "OsobaSkladajaca";
            this.colOsobaSkladajaca.Name = "colOsobaSkladajaca";
            this.colOsobaSkladajaca.Visible = true;

            this.colDataZlozenia.FieldName = "DataZlozenia";
            this.colDataZlozenia.Name = "colDataZlozenia";
            this.colDataZlozenia.Visible = true;

            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";

            // Przycisk_Anuluj
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;

            // layoutControlItem1
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            // Kontener_Pusty
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);

            // Kontener_OK
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;

            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;

            // Formularz
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BDO_Sprawozdanie_Kom_Odbierajacy_Lista";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BDO_Sprawozdanie_Kom_Odbierajacy_Lista_FormClosing);
            this.Load += new System.EventHandler(this.BDO_Sprawozdanie_Kom_Odbierajacy_Lista_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
