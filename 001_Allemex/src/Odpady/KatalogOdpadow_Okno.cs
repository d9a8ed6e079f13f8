/*
 * Shows the waste-code catalogue as a grouped, searchable grid and can also serve as a modal
 * picker, where OK leaves the focused code in xModel for the caller. Every action works through
 * the grid's XPO collection, Dane. Filters replace its criteria. Edits run in separate units of
 * work on the same data layer, so each edit ends with Dane.Reload() to bring the grid back in
 * step. Favourite marks are the one exception: they are saved straight through the object the grid
 * already holds.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Newtonsoft.Json;
using System.Net.Http;

using Allemex.Dodatki;

using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Odpady
{
    public class KatalogOdpadow_Okno : dsXtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;

        /// <summary>
        /// Data source of the grid and the shared state of every handler. Its Criteria holds the
        /// favourites filter, and Reload() is the only way the other sessions' changes become
        /// visible here.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Rozwin;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zwin;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubione;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wszysko;
        private DevExpress.XtraGrid.Columns.GridColumn colUlubiony;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubiony;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunUlubiony;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujKatalog;
        private DevExpress.XtraEditors.TextEdit Szukaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Dodaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colBiodegradowalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_KodyKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colNiebezpieczne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Importuj_BDO;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_DataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Identyfikator;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Poziom;


        public KatalogOdpadow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// GetFocusedRow gives null when no data row is focused, so every handler that uses this
        /// property checks for null first.
        /// </summary>
        public xKodOdpadu xModel { get { return (xKodOdpadu)WidokListy.GetFocusedRow(); } }

        private void KatalogOdpadow_Okno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>Picker mode: the focused code (xModel) is chosen.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The designer already gives the button DialogResult.OK, so setting it here only makes
            // the close explicit. The caller reads xModel once ShowDialog returns.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Przycisk_Rozwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ExpandAllGroups();
        }

        private void Przycisk_Zwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.CollapseAllGroups();
        }

        private void Przycisk_Wszysko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null criterion makes the collection load every code again.
            Dane.Criteria = null;
        }

        private void Przycisk_Ulubione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Filters by the persistent property name "Ulubiony", so renaming that property in
            // xKodOdpadu breaks this filter without any compile error.
            Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Ulubiony", true);
        }

        private void Przycisk_Ulubiony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawUlubiony(true);
        }

        private void Przycisk_UsunUlubiony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawUlubiony(false);
        }

        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuSpecjalne_AktualizujKatalog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The update commits in its own unit of work on XpoDefault.DataLayer. Dane does not
            // see that work until it is reloaded.
            xKodOdpadu.BDO_AktualizujKatalog();
            Dane.Reload();
        }

        private void Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            // The find filter runs in the grid on top of Dane's criteria. With the favourites
            // filter on, a search only looks among favourites.
            WidokListy.ApplyFindFilter(Szukaj.Text);
        }

        private void MenuSpecjalne_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Edytuj(null);
        }

        private void MenuSpecjalne_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The code is read for the question before anything is deleted; nothing happens if the
            // user answers no.
            if (xModel != null && okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć kod odpadu " + xModel.Kod + " ?"))
            {
                xModel.Delete();
                // Reloads so the deleted row leaves the grid.
                Dane.Reload();
            }
        }

        private void MenuSpecjalne_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xModel != null) Edytuj(xModel);
        }

        private void Oznacz_Komunalne(string KodOdpadu, UnitOfWork Sesja)
        {
            // Matches on equality with the Kod property, so every row that holds the same code
            // text is marked, not just one. The changes stay in Sesja until its owner commits.
            foreach (xKodOdpadu Kod in new XPCollection<xKodOdpadu>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Kod = ?", KodOdpadu)))
            {
                Kod.Komunalne = true;
                Kod.Save();
            }
        }

        private void Oznacz_Biodegradowalne(string KodOdpadu, UnitOfWork Sesja)
        {
            foreach (xKodOdpadu Kod in new XPCollection<xKodOdpadu>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Kod = ?", KodOdpadu)))
            {
                Kod.Biodegradowalne = true;
                Kod.Save();
            }
        }

        /// <summary>Marks the focused code as a favourite (or not) and stores it.</summary>
        private void UstawUlubiony(bool Ulubiony)
        {
            // Without a focused row nothing is changed.
            if (xModel == null) return;
            xModel.Ulubiony = Ulubiony;
            // Saves through the session that loaded the grid's object, not through a unit of work
            // of its own as Edytuj does.
            xModel.Save();
        }

        /// <summary>Opens the code editor on the code (a new one when null) in a unit of work of its own, and reloads the catalogue.</summary>
        private void Edytuj(xKodOdpadu Kod)
        {
            // The editor gets its own unit of work so its changes stay apart from the grid's
            // session. An existing code is fetched again by Id inside that unit of work, so the
            // editor never touches the grid's instance.
            var uow = new UnitOfWork(Dane.Session.DataLayer);
            using (var okno = new xKodOdpadu_Okno())
            {
                okno.Sesja = uow;
                okno.xModel = Kod == null ? new xKodOdpadu(uow) : uow.GetObjectByKey<xKodOdpadu>(Kod.Id);
                okno.ShowDialog(this);
            }
            // Runs after the editor closes whatever its result, so the grid shows whatever the
            // editor stored.
            Dane.Reload();
        }

        /// <summary>
        /// The codes of the catalogue's group 20 (municipal wastes) are marked communal, and those
        /// of them whose kind names them biodegradable ("ulegające biodegradacji") biodegradable.
        /// </summary>
        private void MenuSpecjalne_KodyKomunalne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var Sesja = new UnitOfWork(Dane.Session.DataLayer))
            {
                // The filter runs in memory over every loaded code. Spaces are removed first, so
                // "20 01 08" becomes "200108" and matches, while "02 01 20" becomes "020120" and
                // does not. ToList takes a snapshot, so the nested queries and saves run outside
                // this enumeration.
                foreach (xKodOdpadu Kod in new XPCollection<xKodOdpadu>(Sesja).Where(k => k.Kod != null && k.Kod.Replace(" ", "").StartsWith("20")).ToList())
                {
                    Oznacz_Komunalne(Kod.Kod, Sesja);
                    // The negative lookbehind skips the fused negative form. For example, "odpady
                    // ulegające biodegradacji" matches, but "nieulegające biodegradacji" does not,
                    // in any letter case.
                    if (System.Text.RegularExpressions.Regex.IsMatch(Kod.Rodzaj ?? "", @"(?<!nie)ulegające biodegradacji", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        Oznacz_Biodegradowalne(Kod.Kod, Sesja);
                }
                // One commit stores every mark. If an exception is thrown first, the unit of work
                // is disposed without a commit and nothing is stored.
                Sesja.CommitChanges();
            }
            // Reloads so the Komunalne and Biodegradowalne columns show the new marks.
            Dane.Reload();
        }

        private void MenuSpecjalne_Importuj_BDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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
        /// Builds the toolbar with the Drukuj and Specjalne sub-menus, a context menu holding the
        /// favourite items, and the grid bound to Dane, whose ObjectType is xKodOdpadu. The columns
        /// bind by FieldName strings, so renaming a property of xKodOdpadu needs the matching
        /// string changed here. OK and Anuluj are also the form's Accept and Cancel buttons, so
        /// Enter and Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Rozwin = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Zwin = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Wszysko = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Ulubione = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_AktualizujKatalog = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_KodyKomunalne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Importuj_BDO = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Ulubiony = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunUlubiony = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlubiony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomunalne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBiodegradowalne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNiebezpieczne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Identyfikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Poziom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_DataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.bar1.BarName = "bar1";
            this.Przycisk_Rozwin.Name = "Przycisk_Rozwin";
            this.Przycisk_Rozwin.Caption = "Rozwiń";
            this.Przycisk_Zwin.Name = "Przycisk_Zwin";
            this.Przycisk_Zwin.Caption = "Zwiń";
            this.Przycisk_Wszysko.Name = "Przycisk_Wszysko";
            this.Przycisk_Wszysko.Caption = "Wszystkie";
            this.Przycisk_Ulubione.Name = "Przycisk_Ulubione";
            this.Przycisk_Ulubione.Caption = "Ulubione";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuSpecjalne_AktualizujKatalog.Name = "MenuSpecjalne_AktualizujKatalog";
            this.MenuSpecjalne_AktualizujKatalog.Caption = "Aktualizuj katalog";
            this.MenuSpecjalne_Dodaj.Name = "MenuSpecjalne_Dodaj";
            this.MenuSpecjalne_Dodaj.Caption = "Dodaj";
            this.MenuSpecjalne_Modyfikuj.Name = "MenuSpecjalne_Modyfikuj";
            this.MenuSpecjalne_Modyfikuj.Caption = "Modyfikuj";
            this.MenuSpecjalne_Usun.Name = "MenuSpecjalne_Usun";
            this.MenuSpecjalne_Usun.Caption = "Usuń";
            this.MenuSpecjalne_KodyKomunalne.Name = "MenuSpecjalne_KodyKomunalne";
            this.MenuSpecjalne_KodyKomunalne.Caption = "Kody komunalne";
            this.MenuSpecjalne_Importuj_BDO.Name = "MenuSpecjalne_Importuj_BDO";
            this.MenuSpecjalne_Importuj_BDO.Caption = "Importuj z BDO";
            this.Przycisk_Ulubiony.Name = "Przycisk_Ulubiony";
            this.Przycisk_Ulubiony.Caption = "Dodaj do ulubionych";
            this.Przycisk_UsunUlubiony.Name = "Przycisk_UsunUlubiony";
            this.Przycisk_UsunUlubiony.Caption = "Usuń z ulubionych";
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Caption = "Specjalne";
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Rozwin);
            this.bar1.AddItem(this.Przycisk_Rozwin);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Zwin);
            this.bar1.AddItem(this.Przycisk_Zwin);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Wszysko);
            this.bar1.AddItem(this.Przycisk_Wszysko);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Ulubione);
            this.bar1.AddItem(this.Przycisk_Ulubione);
            this.PaskiNarzedzi.Items.Add(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.PaskiNarzedzi.Items.Add(this.barSubItem2);
            this.bar1.AddItem(this.barSubItem2);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Podglad);
            this.barSubItem1.AddItem(this.MenuDrukuj_Podglad);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.barSubItem1.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_AktualizujKatalog);
            this.barSubItem2.AddItem(this.MenuSpecjalne_AktualizujKatalog);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_Dodaj);
            this.barSubItem2.AddItem(this.MenuSpecjalne_Dodaj);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_Modyfikuj);
            this.barSubItem2.AddItem(this.MenuSpecjalne_Modyfikuj);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_Usun);
            this.barSubItem2.AddItem(this.MenuSpecjalne_Usun);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_KodyKomunalne);
            this.barSubItem2.AddItem(this.MenuSpecjalne_KodyKomunalne);
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_Importuj_BDO);
            this.barSubItem2.AddItem(this.MenuSpecjalne_Importuj_BDO);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Ulubiony);
            this.MenuKontekstowe.AddItem(this.Przycisk_Ulubiony);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_UsunUlubiony);
            this.MenuKontekstowe.AddItem(this.Przycisk_UsunUlubiony);
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.Dane.ObjectType = typeof(Allemex.Odpady.xKodOdpadu);
            this.Lista.Name = "Lista";
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "Kod";
            this.gridColumn1.Caption = "Kod";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "Rodzaj";
            this.gridColumn2.Caption = "Rodzaj odpadu";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "PelnaGrupa";
            this.gridColumn3.Caption = "Grupa";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "PelnaPodGrupa";
            this.gridColumn4.Caption = "Podgrupa";
            this.gridColumn4.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.colUlubiony.Name = "colUlubiony";
            this.colUlubiony.FieldName = "Ulubiony";
            this.colUlubiony.Caption = "Ulubiony";
            this.colUlubiony.Visible = true;
            this.WidokListy.Columns.Add(this.colUlubiony);
            this.colKomunalne.Name = "colKomunalne";
            this.colKomunalne.FieldName = "Komunalne";
            this.colKomunalne.Caption = "Komunalne";
            this.colKomunalne.Visible = true;
            this.WidokListy.Columns.Add(this.colKomunalne);
            this.colBiodegradowalne.Name = "colBiodegradowalne";
            this.colBiodegradowalne.FieldName = "Biodegradowalne";
            this.colBiodegradowalne.Caption = "Biodegradowalne";
            this.colBiodegradowalne.Visible = true;
            this.WidokListy.Columns.Add(this.colBiodegradowalne);
            this.colNiebezpieczne.Name = "colNiebezpieczne";
            this.colNiebezpieczne.FieldName = "Niebezpieczne";
            this.colNiebezpieczne.Caption = "Niebezpieczne";
            this.colNiebezpieczne.Visible = true;
            this.WidokListy.Columns.Add(this.colNiebezpieczne);
            this.colBDO_Identyfikator.Name = "colBDO_Identyfikator";
            this.colBDO_Identyfikator.FieldName = "BDO_Identyfikator";
            this.colBDO_Identyfikator.Caption = "Identyfikator BDO";
            this.colBDO_Identyfikator.Visible = true;
            this.WidokListy.Columns.Add(this.colBDO_Identyfikator);
            this.colBDO_Poziom.Name = "colBDO_Poziom";
            this.colBDO_Poziom.FieldName = "BDO_Poziom";
            this.colBDO_Poziom.Caption = "Poziom BDO";
            this.colBDO_Poziom.Visible = true;
            this.WidokListy.Columns.Add(this.colBDO_Poziom);
            this.colBDO_DataUtworzenia.Name = "colBDO_DataUtworzenia";
            this.colBDO_DataUtworzenia.FieldName = "BDO_DataUtworzenia";
            this.colBDO_DataUtworzenia.Caption = "Data utworzenia w BDO";
            this.colBDO_DataUtworzenia.Visible = true;
            this.WidokListy.Columns.Add(this.colBDO_DataUtworzenia);
            this.Szukaj.Name = "Szukaj";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.Szukaj);
            this.layoutControlItem2.Control = this.Szukaj;
            this.layoutControlItem2.Text = "Szukaj";
            this.layoutControlGroup1.Items.Add(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.Kontener_OK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.Kontener_Anuluj);
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_Rozwin.ItemClick += this.Przycisk_Rozwin_ItemClick;
            this.Przycisk_Zwin.ItemClick += this.Przycisk_Zwin_ItemClick;
            this.Przycisk_Wszysko.ItemClick += this.Przycisk_Wszysko_ItemClick;
            this.Przycisk_Ulubione.ItemClick += this.Przycisk_Ulubione_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuSpecjalne_AktualizujKatalog.ItemClick += this.MenuSpecjalne_AktualizujKatalog_ItemClick;
            this.MenuSpecjalne_Dodaj.ItemClick += this.MenuSpecjalne_Dodaj_ItemClick;
            this.MenuSpecjalne_Modyfikuj.ItemClick += this.MenuSpecjalne_Modyfikuj_ItemClick;
            this.MenuSpecjalne_Usun.ItemClick += this.MenuSpecjalne_Usun_ItemClick;
            this.MenuSpecjalne_KodyKomunalne.ItemClick += this.MenuSpecjalne_KodyKomunalne_ItemClick;
            this.MenuSpecjalne_Importuj_BDO.ItemClick += this.MenuSpecjalne_Importuj_BDO_ItemClick;
            this.Przycisk_Ulubiony.ItemClick += this.Przycisk_Ulubiony_ItemClick;
            this.Przycisk_UsunUlubiony.ItemClick += this.Przycisk_UsunUlubiony_ItemClick;
            this.WidokListy.PopupMenuShowing += this.WidokListy_PopupMenuShowing;
            this.Szukaj.EditValueChanged += this.Szukaj_EditValueChanged;
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.Shown += this.KatalogOdpadow_Okno_Shown;
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "KatalogOdpadow_Okno";
            this.Text = "Katalog odpadów";
            this.ResumeLayout(false);
        }

    }

}
