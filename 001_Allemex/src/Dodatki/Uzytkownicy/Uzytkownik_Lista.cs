/*
 * A modal list of Uzytkownik records held in the XPCollection Dane and shown in the WidokListy
 * grid view, from which the caller can pick one record or maintain the list. Adding and editing
 * open Uzytkownik_Edytor as a dialog, and Dane is reloaded only when that editor returns OK.
 * Deleting goes straight through Dane.Session and then reloads. Importing asks for an Access
 * database file, asks for confirmation, and then passes the view and the collection to
 * Uzy_Imp_Baza. Double-clicking a row or pressing OK copies the focused row into WybranyUzytkownik
 * before setting DialogResult to OK, so the caller reads the property after ShowDialog returns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Dodatki.Uzytkownicy
{
    /// <summary>
    /// Lista z operatorami
    /// </summary>
    public class Uzytkownik_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inicjalizuje new instance of the <see cref="Uzytkownik_Lista" /> class.
        /// </summary>
        public Uzytkownik_Lista()
        {
            // Builds the grid, the toolbar and the layout, and wires every handler this class
            // uses.
            InitializeComponent();
        }

        /// <summary>
        /// Only the double-click and OK handlers assign it. Closing with Anuluj or Escape leaves
        /// its previous value, which is null on a new form.
        /// </summary>
        private Uzytkownik wybranyUzytkownik = null;
        /// <summary>
        /// Gets or sets the wybrany uzytkownik.
        /// </summary>
        /// <value>The wybrany uzytkownik.</value>
        public Uzytkownik WybranyUzytkownik { get { return wybranyUzytkownik; } set { wybranyUzytkownik = value; } }

        /// <summary>
        /// Handles the ItemClick event of the PrzyciskModyfikuj control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //jezeli nie ma wybranego obiektu to powinien informowac o braku akcji
            if (this.WidokListy.GetFocusedRow() == null)
                XtraMessageBox.Show("Nie wybrano żadnego pola.");
            else
            {
                // A new editor is created on each click and is not kept after the method returns.
                Uzytkownicy.Uzytkownik_Edytor okno = new Uzytkownicy.Uzytkownik_Edytor();
                // The cast holds because Dane.ObjectType is typeof(Uzytkownik), so every row the
                // grid returns is a Uzytkownik; the editor receives that object itself, not a
                // copy.
                okno.WczytajDane((Uzytkownik)this.WidokListy.GetFocusedRow());
                // Blocks until the editor closes; its DialogResult is checked only after that.
                okno.ShowDialog();
                //jezeli wybrano OK
                if (okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    //przeladowanie grida aby pojawily sie zmiany
                    Dane.Reload();
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the PrzyciskDodaj control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as PrzyciskModyfikuj_ItemClick but needs no focused row.
            Uzytkownicy.Uzytkownik_Edytor okno = new Uzytkownicy.Uzytkownik_Edytor();
            // Passes null where the edit path passes the focused row, which is the only difference
            // between adding and editing here.
            okno.WczytajDane(null);
            // Any outcome other than OK skips the reload, so the grid keeps its current contents.
            okno.ShowDialog();
            //jezeli wybrano OK
            if (okno.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                //przeladowanie grida aby pojawily sie zmiany
                Dane.Reload();
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the PrzyciskUsun control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //jezeli nie ma wybranego obiektu to powinien informowac o braku akcji
            if (this.WidokListy.GetFocusedRow() == null)
                XtraMessageBox.Show("Nie wybrano żadnego pola.");
            else
            {
                // Deletes the focused row through the session of the collection.
                Dane.Session.Delete((Uzytkownik)this.WidokListy.GetFocusedRow());
                //przeladowanie grida aby pojawily sie zmiany
                Dane.Reload();
            }
        }

        /// <summary>
        /// Handles the DoubleClick event of the WidokListy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when the list is empty, and in that case the double-click
            // does nothing.
            if (this.WidokListy.GetFocusedRow() != null)
            {
                // The selection is stored before DialogResult is set, so it is already in place
                // when ShowDialog returns to the caller.
                WybranyUzytkownik = (Uzytkownik)this.WidokListy.GetFocusedRow();
                // Setting DialogResult on a form shown with ShowDialog closes it and makes
                // ShowDialog return OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Handles the Shown event of the Uzytkownik_Lista control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Uzytkownik_Lista_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the PrzyciskOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // PrzyciskOK has no DialogResult of its own. With no focused row the click does
            // nothing and the form stays open.
            if (this.WidokListy.GetFocusedRow() != null)
            {
                WybranyUzytkownik = (Uzytkownik)this.WidokListy.GetFocusedRow();
                // Closes the dialog with OK, matching the double-click path.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the MenuImportuj_WybranaBaza control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The importer is created before a file is chosen. Plik is assigned only when the file
            // dialog returns OK.
            Uzytkownicy.Uzytkownicy_Formatki.Uzy_Imp_Baza importuj = new Uzytkownicy.Uzytkownicy_Formatki.Uzy_Imp_Baza();
            //pobranie pliku z uzytkownikami
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Access files are listed first, but "all files" lets the user pick anything, so
                // the File.Exists check below is the only test applied to the choice.
                dialog.Filter = "Baza danych (*.mdb;*.accdb)|*.mdb;*.accdb|Wszystkie pliki (*.*)|*.*";
                // Cancelling the file dialog leaves Plik unassigned here, and then the existence
                // check below decides which branch runs.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    importuj.Plik = dialog.FileName;
            }
            // File.Exists returns false for a null, empty or missing path, which leads to the
            // "wrong file" message.
            if (System.IO.File.Exists(importuj.Plik))
            {
                //komunikat
                if (XtraMessageBox.Show("Czy wykonać import?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //pozwolenie na import uzytkownikow
                    importuj.WykonajImportUzytkownikow = true;
                    // Runs the import in Automatyczny mode with the flag set above, handing over
                    // this form's view and collection.
                    importuj.WykonajZmiano(Uzytkownicy.StanImportu.Automatyczny, this.WidokListy, this.Dane);
                    // Reloads so that the imported records appear in the grid.
                    Dane.Reload();
                    XtraMessageBox.Show("Import zakończony.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // Shown both when the user cancels the file dialog and when the chosen path does
                // not exist.
                XtraMessageBox.Show("Nie wybrano właściwego pliku", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the Load event of the Uzytkownik_Lista control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Uzytkownik_Lista_Load(object sender, EventArgs e)
        {
        }

        #region Projektant

        /// <summary>
        /// Container passed to the BarManager constructor, so disposing it also releases
        /// PaskiNarzedzi.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Main view of Lista. Every handler reads the selection through its GetFocusedRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPCollection of Uzytkownik bound as the grid's DataSource. Its Session performs deletes,
        /// and Reload is called after each add, edit, delete or import.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colPelnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        /// <summary>
        /// Registered in Lista.ViewCollection, but Lista.MainView is WidokListy, so the grid
        /// displays WidokListy rather than this card view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwa1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNazwa1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colWartosc;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colWartosc;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colWartoscString;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colWartoscString;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colNazwaModulu;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNazwaModulu;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colOpis;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colOpis;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colOpisWartosci;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colOpisWartosci;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem KontenerPusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Has no DialogResult, so closing with OK depends on PrzyciskOK_Click finding a focused
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        /// <summary>
        /// Its DialogResult is Cancel and it is the form's CancelButton, so both a click and Escape
        /// close the form without changing WybranyUzytkownik.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem KontenerAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem KontenerOK;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colNieAktywny;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components is null only if InitializeComponent did not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout order: the grid takes the first row, and below it an empty space item pushes OK
        /// and Anuluj to the right edge, since each button is inserted to the right of the item
        /// before it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNieAktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colNazwa1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colWartosc = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colWartosc = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colWartoscString = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colWartoscString = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colNazwaModulu = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colNazwaModulu = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colOpis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colOpis = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colOpisWartosci = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colOpisWartosci = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KontenerPusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.KontenerOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.KontenerAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Uzytkownik);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.layoutView1});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colPelnaNazwa,
            this.colTypNazwa,
            this.colOddzial,
            this.colTelefon,
            this.colAdresEmail,
            this.colNieAktywny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colPelnaNazwa
            // 
            this.colPelnaNazwa.Caption = "Pełna nazwa";
            this.colPelnaNazwa.FieldName = "PelnaNazwa";
            this.colPelnaNazwa.Name = "colPelnaNazwa";
            this.colPelnaNazwa.Visible = true;
            this.colPelnaNazwa.VisibleIndex = 1;
            // 
            // colTypNazwa
            // 
            this.colTypNazwa.Caption = "Typ";
            this.colTypNazwa.FieldName = "TypNazwa";
            this.colTypNazwa.Name = "colTypNazwa";
            this.colTypNazwa.Visible = true;
            this.colTypNazwa.VisibleIndex = 2;
            // 
            // colOddzial
            // 
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Name = "colOddzial";
            this.colOddzial.Visible = true;
            this.colOddzial.VisibleIndex = 3;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 4;
            // 
            // colAdresEmail
            // 
            this.colAdresEmail.Caption = "Adres e-mail";
            this.colAdresEmail.FieldName = "AdresEmail";
            this.colAdresEmail.Name = "colAdresEmail";
            this.colAdresEmail.Visible = true;
            this.colAdresEmail.VisibleIndex = 5;
            // 
            // colNieAktywny
            // 
            this.colNieAktywny.Caption = "Nieaktywny";
            this.colNieAktywny.FieldName = "NieAktywny";
            this.colNieAktywny.Name = "colNieAktywny";
            this.colNieAktywny.Visible = true;
            this.colNieAktywny.VisibleIndex = 6;
            // 
            // layoutView1
            // 
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colNazwa1,
            this.colWartosc,
            this.colWartoscString,
            this.colNazwaModulu,
            this.colOpis,
            this.colOpisWartosci});
            this.layoutView1.GridControl = this.Lista;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            // 
            // colNazwa1
            // 
            this.colNazwa1.Caption = "Nazwa";
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.LayoutViewField = this.layoutViewField_colNazwa1;
            this.colNazwa1.Name = "colNazwa1";
            this.layoutViewField_colNazwa1.Name = "layoutViewField_colNazwa1";
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.LayoutViewField = this.layoutViewField_colWartosc;
            this.colWartosc.Name = "colWartosc";
            this.layoutViewField_colWartosc.Name = "layoutViewField_colWartosc";
            // 
            // colWartoscString
            // 
            this.colWartoscString.Caption = "Wartość (tekst)";
            this.colWartoscString.FieldName = "WartoscString";
            this.colWartoscString.LayoutViewField = this.layoutViewField_colWartoscString;
            this.colWartoscString.Name = "colWartoscString";
            this.layoutViewField_colWartoscString.Name = "layoutViewField_colWartoscString";
            // 
            // colNazwaModulu
            // 
            this.colNazwaModulu.Caption = "Moduł";
            this.colNazwaModulu.FieldName = "NazwaModulu";
            this.colNazwaModulu.LayoutViewField = this.layoutViewField_colNazwaModulu;
            this.colNazwaModulu.Name = "colNazwaModulu";
            this.layoutViewField_colNazwaModulu.Name = "layoutViewField_colNazwaModulu";
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.LayoutViewField = this.layoutViewField_colOpis;
            this.colOpis.Name = "colOpis";
            this.layoutViewField_colOpis.Name = "layoutViewField_colOpis";
            // 
            // colOpisWartosci
            // 
            this.colOpisWartosci.Caption = "Opis wartości";
            this.colOpisWartosci.FieldName = "OpisWartosci";
            this.colOpisWartosci.LayoutViewField = this.layoutViewField_colOpisWartosci;
            this.colOpisWartosci.Name = "colOpisWartosci";
            this.layoutViewField_colOpisWartosci.Name = "layoutViewField_colOpisWartosci";
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colNazwa1,
            this.layoutViewField_colWartosc,
            this.layoutViewField_colWartoscString,
            this.layoutViewField_colNazwaModulu,
            this.layoutViewField_colOpis,
            this.layoutViewField_colOpisWartosci});
            this.layoutViewCard1.Name = "layoutViewCard1";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza});
            this.PaskiNarzedzi.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 3;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy danych";
            this.MenuImportuj_WybranaBaza.Id = 4;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Name = "barDockControlBottom";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Name = "barDockControlLeft";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Name = "barDockControlRight";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // KontenerPusty
            // 
            this.KontenerPusty.Name = "KontenerPusty";
            // 
            // KontenerOK
            // 
            this.KontenerOK.Control = this.PrzyciskOK;
            this.KontenerOK.MaxSize = new System.Drawing.Size(90, 26);
            this.KontenerOK.MinSize = new System.Drawing.Size(90, 26);
            this.KontenerOK.Name = "KontenerOK";
            this.KontenerOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.KontenerOK.TextVisible = false;
            // 
            // KontenerAnuluj
            // 
            this.KontenerAnuluj.Control = this.PrzyciskAnuluj;
            this.KontenerAnuluj.MaxSize = new System.Drawing.Size(90, 26);
            this.KontenerAnuluj.MinSize = new System.Drawing.Size(90, 26);
            this.KontenerAnuluj.Name = "KontenerAnuluj";
            this.KontenerAnuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.KontenerAnuluj.TextVisible = false;
            // 
            // uklad
            // 
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.KontenerPusty);
            this.layoutControlGroup1.AddItem(this.KontenerOK, this.KontenerPusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.KontenerAnuluj, this.KontenerOK, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // Uzytkownik_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Uzytkownik_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Użytkownicy";
            this.Load += new System.EventHandler(this.Uzytkownik_Lista_Load);
            this.Shown += new System.EventHandler(this.Uzytkownik_Lista_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
