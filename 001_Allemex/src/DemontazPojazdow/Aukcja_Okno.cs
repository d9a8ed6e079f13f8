using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Dialog for one Allemex.Allegro.Model.Aukcja tied to a MagazynPojazdy_Czesci part. Przycisk_Anuluj
    /// carries DialogResult.Cancel and is the form's CancelButton, so both it and Escape close the
    /// dialog as Cancel without running any handler here.
    /// </summary>
    public class Aukcja_Okno : XtraForm
    {
        #region Zmienne
        /// <summary>
        /// Hidden from the debugger's variable windows, so the value shows up once, under xModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Allemex.Allegro.Model.Aukcja model;
        /// <summary>
        /// Hidden from the debugger's variable windows, so the value shows up once, under xCzesc.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Odpady.DemontazPojazdow.MagazynPojazdy_Czesci czesc;
        /// <summary>
        /// Public list with no initialiser, so it is null until someone outside the form assigns
        /// it.
        /// </summary>
        public List<Allemex.Allegro.Model.Aukcja> Aukcje;
        /// <summary>
        /// Public list with no initialiser, so it is null until someone outside the form assigns
        /// it.
        /// </summary>
        public List<Allemex.Allegro.ViewModel.Aukcja_ViewModel> Wyszukiwarka_Aukcje;
        /// <summary>
        /// Non-generic Hashtable, so every lookup returns object and needs a cast. A missing key
        /// gives null rather than an exception.
        /// </summary>
        Hashtable Images;
        private List<Allemex.Allegro.ViewModel.ParametrAukcji_ViewModel> ListaDodatkowychPol;
        private List<string> ListaNazwPol;
        #endregion
        #region Kontrolki
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit Tytul;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Kategoria;
        private DevExpress.XtraEditors.HyperLinkEdit Wybierz_kategorie;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunZUlubionych;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajDoUlubionych;
        /// <summary>
        /// The lookup's grid view reads the columns "Identyfikator" and "Nazwa" by field name.
        /// Renaming those properties on the bound items leaves the columns blank without any
        /// compile error.
        /// </summary>
        private Dodatki.Interfejs.dsSearchLookUpEdit Ulubione;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentyfikator;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem Tytul_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SpinEdit IloscSztuk;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CzasTrwaniaAukcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit Cena_KupTeraz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Wojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem Wojewodztwo_Opis;
        private DevExpress.XtraEditors.TextEdit DrugieKontoBankowe;
        private DevExpress.XtraEditors.TextEdit KontoBankowe;
        private DevExpress.XtraEditors.TextEdit KodPocztowy;
        private DevExpress.XtraEditors.TextEdit Miasto;
        private DevExpress.XtraLayout.LayoutControlItem Miasto_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.MemoEdit Charakterystyka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PodgladAukcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista_Zdjecia;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Zdjecia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Zapisz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraGrid.Columns.GridColumn Image1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.CheckEdit Miniatura;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontoAllegro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.TextEdit NumerAukcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraGrid.Columns.GridColumn colRozmiar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.TextEdit Wyszukiwarka_Tekst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.SimpleButton Wyszukiwarka_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraGrid.GridControl Wyszukiwarka_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Wyszukiwarka_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Allegro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.TextEdit Wystawiajacy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.ImageComboBoxEdit CzasWysylki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Zdjecia_Wyslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.DateEdit Wyslano_Data;
        private DevExpress.XtraEditors.DateEdit Zapakowano_Data;
        private DevExpress.XtraEditors.CheckEdit Wyslano;
        private DevExpress.XtraEditors.CheckEdit Zapakowano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.CheckEdit WysylkaZagranice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_KopiujNazwe;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_Otworz_MSPaint;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_Odswiez;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_Miniatura;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWarukiPoSprzedazy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKosztWysylki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_KosztyWysylki;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzeslijZdjecia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzZdjecia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Edytor_Liczba;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Edytor_Flaga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSzablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraGrid.GridControl Parametry_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Parametry_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Edytor_Obowiazkowy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_ComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Edytor_Tekst;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Wartosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        #endregion
        #region Konstruktor
        /// <summary>
        /// The constructor takes no data. The listing and the part arrive through xModel and xCzesc
        /// after construction.
        /// </summary>
        public Aukcja_Okno()
        {
            InitializeComponent();
        }
        #endregion
        #region Właściwości
        /// <summary>
        /// Plain pass-through to model with no check, so null is stored as given. The field stays
        /// null until a caller assigns it.
        /// </summary>
        public Allemex.Allegro.Model.Aukcja xModel { get => model; set => model = value; }
        /// <summary>
        /// Plain pass-through to czesc with no check; the field stays null until a caller assigns
        /// it.
        /// </summary>
        public Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xCzesc { get => czesc; set => czesc = value; }

        #endregion
        #region Funkcje
        // Formularz
        private void Aukcja_Okno_Load(object sender, EventArgs e)
        {
           
        }
        
        private void Tytul_EditValueChanged(object sender, EventArgs e)
        {
           
        }
        private void Wybierz_kategorie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
           
        }
        private void Przycisk_DodajDoUlubionych_Click(object sender, EventArgs e)
        {
           
        }
        private void Przycisk_UsunZUlubionych_Click(object sender, EventArgs e)
        {
          
        }
        private void Ulubione_EditValueChanged(object sender, EventArgs e)
        {
          
        }
        private void PrzypiszKosztyWysylki()
        {
           
        }
        /// <summary>
        /// Przycisk_OK gets no DialogResult in InitializeComponent, unlike Przycisk_Anuluj. A modal
        /// dialog therefore stays open after this click unless this handler sets DialogResult or
        /// closes the form.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_PodgladAukcji_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            
        }
        public bool SprawdzDane()
        {
           return true;
        }

        private void Przycisk_Zapisz_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Raised by WidokListy_Zdjecia for its unbound columns. Image1 is shown through
        /// repositoryItemPictureEdit1, so the value supplied for it must be something that editor
        /// can display as a picture.
        /// </summary>
        private void WidokListy_Zdjecia_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
           
        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
           
        }
        private void Wyszukiwarka_Szukaj_Click(object sender, EventArgs e)
        {
           
        }
        private void Link_Allegro_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }
        private void Przycisk_Zdjecia_Wyslij_Click(object sender, EventArgs e)
        {
           
        }
        private void DodajParametry()
        {
           
        }
        private void GenerujPolaObowiazkowe()
        {
           
        }

        private void cmbKontoAllegro_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void Zapakowano_CheckedChanged(object sender, EventArgs e)
        {
           

        }

        private void Wyslano_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void MenuKontekstowe_KopiujNazwe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void MenuKontekstowe_Otworz_MSPaint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// The only handler on WidokListy_Zdjecia's popup menu. The four MenuKontekstowe items are
        /// registered on barManager1, which is bound to this form.
        /// </summary>
        private void WidokListy_Zdjecia_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            
        }

        private void MenuKontekstowe_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void MenuKontekstowe_Miniatura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void cmbKosztWysylki_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Przycisk_PrzeslijZdjecia_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_PobierzZdjecia_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Raised while a cell of Parametry_WidokListy is being edited. The editor it assigns
        /// replaces the column's own editor for that one cell only.
        /// </summary>
        private void Parametry_WidokListy_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
          
        }
        #endregion
        #region Projektant
        /// <summary>
        /// components holds only barManager1 and MenuKontekstowe, because only those two are built
        /// with this.components. The editors and grids are children of layoutControl1 and are
        /// disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent did not get as far as creating it,
            // so Dispose must not assume it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs last so the child controls still exist while the container's own
            // components are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// layoutControl1 (Dock Fill) is added to the form before the four bar dock controls.
        /// WinForms docks controls in reverse order of the Controls collection, so the edge strips
        /// take their space first and the layout fills what is left. Adding layoutControl1 last
        /// would let it spread under the dock areas. Every event handler in this class is
        /// subscribed here, so renaming a handler means changing its subscription too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Tytul = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kategoria = new DevExpress.XtraEditors.TextEdit();
            this.Wybierz_kategorie = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Przycisk_UsunZUlubionych = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_DodajDoUlubionych = new DevExpress.XtraEditors.SimpleButton();
            this.Ulubione = new Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.colIdentyfikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Tytul_Opis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IloscSztuk = new DevExpress.XtraEditors.SpinEdit();
            this.cmb_CzasTrwaniaAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Cena_KupTeraz = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmb_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Wojewodztwo_Opis = new DevExpress.XtraLayout.LayoutControlItem();
            this.DrugieKontoBankowe = new DevExpress.XtraEditors.TextEdit();
            this.KontoBankowe = new DevExpress.XtraEditors.TextEdit();
            this.KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.Miasto = new DevExpress.XtraEditors.TextEdit();
            this.Miasto_Opis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Charakterystyka = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_PodgladAukcji = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Lista_Zdjecia = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Zdjecia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Zapisz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Image1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Miniatura = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKontoAllegro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NumerAukcji = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colRozmiar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Wyszukiwarka_Tekst = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wyszukiwarka_Szukaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wyszukiwarka_Lista = new DevExpress.XtraGrid.GridControl();
            this.Wyszukiwarka_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Link_Allegro = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wystawiajacy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CzasWysylki = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Zdjecia_Wyslij = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Postep = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Wyslano_Data = new DevExpress.XtraEditors.DateEdit();
            this.Zapakowano_Data = new DevExpress.XtraEditors.DateEdit();
            this.Wyslano = new DevExpress.XtraEditors.CheckEdit();
            this.Zapakowano = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WysylkaZagranice = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuKontekstowe_KopiujNazwe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe_Otworz_MSPaint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuKontekstowe_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe_Miniatura = new DevExpress.XtraBars.BarButtonItem();
            this.cmbWarukiPoSprzedazy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKosztWysylki = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Grupa_KosztyWysylki = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_PrzeslijZdjecia = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_PobierzZdjecia = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Liczba = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Edytor_Flaga = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSzablon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Parametry_Lista = new DevExpress.XtraGrid.GridControl();
            this.Parametry_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Obowiazkowy = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Edytor_ComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Edytor_Tekst = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Edytor_Wartosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.Tytul);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Kategoria);
            this.layoutControl1.Controls.Add(this.Wybierz_kategorie);
            this.layoutControl1.Controls.Add(this.Przycisk_UsunZUlubionych);
            this.layoutControl1.Controls.Add(this.Przycisk_DodajDoUlubionych);
            this.layoutControl1.Controls.Add(this.Ulubione);
            this.layoutControl1.Controls.Add(this.IloscSztuk);
            this.layoutControl1.Controls.Add(this.cmb_CzasTrwaniaAukcji);
            this.layoutControl1.Controls.Add(this.Cena_KupTeraz);
            this.layoutControl1.Controls.Add(this.cmb_Wojewodztwo);
            this.layoutControl1.Controls.Add(this.DrugieKontoBankowe);
            this.layoutControl1.Controls.Add(this.KontoBankowe);
            this.layoutControl1.Controls.Add(this.KodPocztowy);
            this.layoutControl1.Controls.Add(this.Miasto);
            this.layoutControl1.Controls.Add(this.Charakterystyka);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_PodgladAukcji);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Lista_Zdjecia);
            this.layoutControl1.Controls.Add(this.Przycisk_Zapisz);
            this.layoutControl1.Controls.Add(this.Miniatura);
            this.layoutControl1.Controls.Add(this.cmbKontoAllegro);
            this.layoutControl1.Controls.Add(this.NumerAukcji);
            this.layoutControl1.Controls.Add(this.Wyszukiwarka_Tekst);
            this.layoutControl1.Controls.Add(this.Wyszukiwarka_Szukaj);
            this.layoutControl1.Controls.Add(this.Wyszukiwarka_Lista);
            this.layoutControl1.Controls.Add(this.Link_Allegro);
            this.layoutControl1.Controls.Add(this.Wystawiajacy);
            this.layoutControl1.Controls.Add(this.CzasWysylki);
            this.layoutControl1.Controls.Add(this.Przycisk_Zdjecia_Wyslij);
            this.layoutControl1.Controls.Add(this.Wyslano_Data);
            this.layoutControl1.Controls.Add(this.Zapakowano_Data);
            this.layoutControl1.Controls.Add(this.Wyslano);
            this.layoutControl1.Controls.Add(this.Zapakowano);
            this.layoutControl1.Controls.Add(this.WysylkaZagranice);
            this.layoutControl1.Controls.Add(this.cmbWarukiPoSprzedazy);
            this.layoutControl1.Controls.Add(this.cmbKosztWysylki);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Controls.Add(this.Przycisk_PrzeslijZdjecia);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzZdjecia);
            this.layoutControl1.Controls.Add(this.cmbSzablon);
            this.layoutControl1.Controls.Add(this.Parametry_Lista);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Root = this.Root;
            // 
            // Ulubione
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdentyfikator,
            this.colNazwa});
            this.colIdentyfikator.FieldName = "Identyfikator";
            this.colNazwa.FieldName = "Nazwa";
            this.Ulubione.EditValueChanged += new System.EventHandler(this.Ulubione_EditValueChanged);
            // 
            // Listy
            // 
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.Lista_Zdjecia.MainView = this.WidokListy_Zdjecia;
            this.Lista_Zdjecia.RepositoryItems.Add(this.repositoryItemPictureEdit1);
            this.WidokListy_Zdjecia.GridControl = this.Lista_Zdjecia;
            this.WidokListy_Zdjecia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Image1,
            this.colRozmiar});
            this.Image1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.WidokListy_Zdjecia.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.WidokListy_Zdjecia_CustomUnboundColumnData);
            this.WidokListy_Zdjecia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_Zdjecia_PopupMenuShowing);
            this.Wyszukiwarka_Lista.MainView = this.Wyszukiwarka_WidokListy;
            this.Wyszukiwarka_WidokListy.GridControl = this.Wyszukiwarka_Lista;
            this.Parametry_Lista.MainView = this.Parametry_WidokListy;
            this.Parametry_WidokListy.GridControl = this.Parametry_Lista;
            this.Parametry_WidokListy.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.Parametry_WidokListy_CustomRowCellEditForEditing);
            // 
            // Zdarzenia
            // 
            this.Tytul.EditValueChanged += new System.EventHandler(this.Tytul_EditValueChanged);
            this.Wybierz_kategorie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wybierz_kategorie_OpenLink);
            this.Przycisk_DodajDoUlubionych.Click += new System.EventHandler(this.Przycisk_DodajDoUlubionych_Click);
            this.Przycisk_UsunZUlubionych.Click += new System.EventHandler(this.Przycisk_UsunZUlubionych_Click);
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_PodgladAukcji.Click += new System.EventHandler(this.Przycisk_PodgladAukcji_Click);
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.Przycisk_Zapisz.Click += new System.EventHandler(this.Przycisk_Zapisz_Click);
            this.Wyszukiwarka_Szukaj.Click += new System.EventHandler(this.Wyszukiwarka_Szukaj_Click);
            this.Link_Allegro.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_Allegro_OpenLink);
            this.Przycisk_Zdjecia_Wyslij.Click += new System.EventHandler(this.Przycisk_Zdjecia_Wyslij_Click);
            this.cmbKontoAllegro.SelectedIndexChanged += new System.EventHandler(this.cmbKontoAllegro_SelectedIndexChanged);
            this.Zapakowano.CheckedChanged += new System.EventHandler(this.Zapakowano_CheckedChanged);
            this.Wyslano.CheckedChanged += new System.EventHandler(this.Wyslano_CheckedChanged);
            this.cmbKosztWysylki.SelectedIndexChanged += new System.EventHandler(this.cmbKosztWysylki_SelectedIndexChanged);
            this.Przycisk_PrzeslijZdjecia.Click += new System.EventHandler(this.Przycisk_PrzeslijZdjecia_Click);
            this.Przycisk_PobierzZdjecia.Click += new System.EventHandler(this.Przycisk_PobierzZdjecia_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuKontekstowe_KopiujNazwe,
            this.MenuKontekstowe_Otworz_MSPaint,
            this.MenuKontekstowe_Odswiez,
            this.MenuKontekstowe_Miniatura});
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.Manager = this.barManager1;
            this.MenuKontekstowe.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuKontekstowe_KopiujNazwe,
            this.MenuKontekstowe_Otworz_MSPaint,
            this.MenuKontekstowe_Odswiez,
            this.MenuKontekstowe_Miniatura});
            this.MenuKontekstowe_KopiujNazwe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_KopiujNazwe_ItemClick);
            this.MenuKontekstowe_Otworz_MSPaint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_Otworz_MSPaint_ItemClick);
            this.MenuKontekstowe_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_Odswiez_ItemClick);
            this.MenuKontekstowe_Miniatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_Miniatura_ItemClick);
            // 
            // Aukcja_Okno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.CancelButton = this.Przycisk_Anuluj;
            this.Load += new System.EventHandler(this.Aukcja_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
