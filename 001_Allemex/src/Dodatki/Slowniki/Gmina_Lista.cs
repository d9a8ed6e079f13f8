/*
 * Shows every municipality (Gmina) in a grid bound to the XPCollection Dane and lets the user add,
 * edit, delete and import their data. Add and edit open Przegladanie_Pojedyncze_Ekran on one
 * Gmina; on OK the record is stamped with OznaczJakoZmienione, saved and its session committed.
 * Each toolbar action ends by clicking Przycisk_Odswiez, which reloads Dane and refreshes the
 * grid. Zapisz saves only the rows with pending changes, and closing the form runs Zapisz unless
 * the session is already saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Xpo;

using Allemex.Dodatki.Interfejs;
using System.Linq;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Dodatki.Slowniki
{
    public class Gmina_Lista : dsXtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaMieszkancow_Miasto;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaMieszkancow_Wies;
        private DevExpress.XtraGrid.Columns.GridColumn colOdpady_MasaWytworzonych;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajGminy;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Identyfikator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_BDO_BrakujaceDane;

        Gmina xModelBindingx = null;
        public Gmina xModel
        {
            get { return xModelBindingx; }
            set { xModelBindingx = value; }
        }

        /// <summary>
        /// The Zapisz click handler is attached here rather than in InitializeComponent; Anuluj
        /// needs no handler because it is the form's CancelButton with DialogResult Cancel.
        /// </summary>
        public Gmina_Lista()
        {
            InitializeComponent();

            PrzyciskZapisz.Click += new System.EventHandler(PrzyciskZapisz_Click);
        }

        /// <summary>
        /// Every add, edit, delete and import ends here through PerformClick, so Dane always shows
        /// what was just committed.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dane is read again from the database, so that a municipality added in another session is listed.
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new municipality exists in Global.Sesja before the dialog opens, so the dialog
            // edits a live object; cancelling must delete it again.
            Gmina gmina = new Gmina(Global.Sesja);

            using (Przegladanie_Pojedyncze_Ekran formularz = new Przegladanie_Pojedyncze_Ekran())
            {
                formularz.Text = "Danie Katalogu Słownika";
                formularz.KromkaObiektu = "osobę";

                formularz.xModel.xTabela = typeof(Gmina);
                formularz.xModel.xObiekt = gmina;

                FunkcjeFormularza_Przegladania_Pojedynczego formularzklucze = new FunkcjeFormularza_Przegladania_Pojedynczego(formularz);
                formularzklucze.NaPoczatku_Dodawanie();

                if (formularz.ShowDialog(this) == DialogResult.OK)
                {
                    gmina = (Gmina)formularz.xModel.xObiekt;

                    // A municipality left with no Gmina_InfoKomunalne gets exactly one; setting
                    // info.Gmina joins it to Informacje through the Gmina-Gmina_InfoKomunalne
                    // association.
                    if (gmina.Informacje.Count == 0)
                    {
                        Gmina_InfoKomunalne info = new Gmina_InfoKomunalne(gmina.Session);
                        info.Gmina = gmina;
                    }

                    // The stamp is set before Save so that Zmienil and DataZmiany go out in the
                    // same commit as the edited fields.
                    gmina.OznaczJakoZmienione(Global.UzytkownicyRobocze);
                    gmina.Save();

                    gmina.Session.CommitTransaction();

                    Przycisk_Odswiez.PerformClick();
                }
                else
                {
                    // On cancel, the object created above is deleted so that the session is not
                    // left holding an empty, unsaved municipality.
                    gmina.Delete();
                }
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow gives null when the grid is empty or has no focused row, and the
            // handler then does nothing.
            Gmina gmina = WidokListy.GetFocusedRow() as Gmina;
            if (gmina == null) return;

            using (Przegladanie_Pojedyncze_Ekran formularz = new Przegladanie_Pojedyncze_Ekran())
            {
                formularz.xModel.xTabela = typeof(Gmina);
                formularz.xModel.xObiekt = gmina;

                FunkcjeFormularza_Przegladania_Pojedynczego formularzklucze = new FunkcjeFormularza_Przegladania_Pojedynczego(formularz);
                formularzklucze.NaPoczatku_Modyfikowanie();

                if (formularz.ShowDialog(this) == DialogResult.OK)
                {
                    gmina = (Gmina)formularz.xModel.xObiekt;
                    gmina.OznaczJakoZmienione(Global.UzytkownicyRobocze);
                    gmina.Save();

                    gmina.Session.CommitTransaction();

                    Przycisk_Odswiez.PerformClick();
                }
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Gmina gmina = WidokListy.GetFocusedRow() as Gmina;
            if (gmina == null) return;

            // Any answer other than Yes leaves the record untouched.
            if (AllemexWindowsForms.OknaWiadomosci.Pytanie("Operacja", String.Format("Czy chcesz usunąć katalog \"{0}\"?", gmina.Nazwa), DialogResult.Yes) != DialogResult.Yes)
            {
                return;
            }

            // Counting down keeps the remaining indices valid if a deleted item drops out of
            // Informacje during the loop.
            for (int i = gmina.Informacje.Count - 1; i >= 0; i--)
            {
                gmina.Informacje[i].Delete();
            }

            // The link to the register office is cleared before Delete, so the deleted row no
            // longer points at a BDO_UrzadGminy entry.
            gmina.UrzadGminy = null;
            gmina.Delete();

            gmina.Session.CommitTransaction();

            Przycisk_Odswiez.PerformClick();
        }

        private void Gmina_Lista_Load(object sender, EventArgs e)
        {
            // The first refresh on load is what fills the grid with data.
            Przycisk_Odswiez.PerformClick();
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Only rows that GetChanged reports as new or waiting to be saved are stamped and
            // saved. For example, with 50 rows and 2 edited, only those 2 get a new Zmienil and
            // DataZmiany, and one commit on Dane's session then writes them.
            for (int i = 0; i < Dane.Count; i++)
            {
                Gmina gmina = Dane[i] as Gmina;
                if (gmina == null) continue;

                if (gmina.GetChanged(Global.UzytkownicyRobocze) == false) continue;

                gmina.OznaczJakoZmienione(Global.UzytkownicyRobocze);
                gmina.Save();
            }

            Dane.Session.CommitTransaction();
        }

        /// <summary>
        /// Imports into the focused municipality the data of one register office that the user
        /// picks from a selection panel.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            Gmina gmina = WidokListy.GetFocusedRow() as Gmina;
            if (gmina == null) return;

            BDO_UrzadGminy baza = null;
            using (Panel_Wybierz ekran = new Panel_Wybierz(Global.Sesja))
            {
                // The panel lists only offices whose Identyfikator, converted to an integer, lies
                // between the two RodzajDaneGminy values and whose WydrukowacWTabeli is true.
                String filtrowanie = "ToInt([Identyfikator]) Between(?, ?) And [WydrukowacWTabeli] = ?";

                ekran.xModel.xTabela = typeof(BDO_UrzadGminy);
                ekran.xModel.xKryterium = CriteriaOperator.Parse(filtrowanie, (int)RodzajDaneGminy.DrukZbioryszczowSubwencja2024, (int)RodzajDaneGminy.NaboryDotacja2024, true);

                // Cancelling the panel or confirming with no row selected (RowHandle below zero)
                // ends the import with nothing changed.
                if (ekran.ShowDialog(this) != DialogResult.OK || ekran.xModel.RowHandle < 0) return;

                baza = ekran.xModel.xZaznaczonyObiekt as BDO_UrzadGminy;
                if (baza == null) return;
            }

            IquaText nabory2024 = new Iqua2024(Global.Sesja).UzyskajPlik(baza);
            // When the file cannot be obtained, its Lancuch text is shown to the user and the
            // municipality is left as it was.
            if (nabory2024.CzyBlad)
            {
                AllemexWindowsForms.OknaWiadomosci.Informacja("Dane z Bazy Danych Odpadów", nabory2024.Lancuch);
                return;
            }

            // Every Gmina_InfoKomunalne of the municipality imports from the same file through its
            // EmiterPyl.
            gmina.Informacje.ToList().ForEach(p => p.EmiterPyl.ImportujDane(nabory2024));
            {
                gmina.LiczbaMieszkancow_Miasto = nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("mieszkancow miasto;miasta").DekodujLiczbeCalkowita();
                gmina.LiczbaMieszkancow_Wies = nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("mieszkancow wies;wsie").DekodujLiczbeCalkowita();
                gmina.LiczbaObslugiwanych_GospodarstwaDomowe = nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("liczba mieszkancow objętych systemem gospodarstwa domowe").DekodujLiczbeCalkowita();
                gmina.LiczbaObslugiwanych_InnePodmioty = nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("liczba mieszkancow objętych systemem inne podmioty").DekodujLiczbeCalkowita();

                // The stored mass is the sum of two fields, each decoded as an integer; values of
                // 120 and 30 give 150.
                gmina.Odpady_MasaWytworzonych = nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("masa wytworzonych odpadow z gospodarstw domowych z limitu niezaleznie od spelnienia wymagan recyklingu i przygotowania do ponownego uzycia oraz kompostowniu").DekodujLiczbeCalkowita() + nabory2024.PobierzWartoscZPolaPodanegoWyrazenia("masa wytworzonych odpadow z gospodarstw domowych ponad poziomy limitu").DekodujLiczbeCalkowita();

                gmina.Save();
            }

            // The commit goes through the municipality's own session, which also holds the
            // Informacje items changed above.
            gmina.Session.CommitTransaction();

            Przycisk_Odswiez.PerformClick();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row works the same as Modyfikuj on the focused row.
            Przycisk_Modyfikuj.PerformClick();
        }

        private void Gmina_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing in any way, Anuluj included, runs the Zapisz handler, so pending edits in
            // the grid are saved rather than dropped; this is skipped only while the session is
            // already saving.
            if (Dane.Session.IsObjectsSaving) return;

            PrzyciskZapisz.PerformClick();
        }

        /// <summary>
        /// Fills in missing register data for every listed municipality from the BDO_UrzadGminy
        /// entry that has the same BDO_Identyfikator; a municipality with no such entry is skipped.
        /// </summary>
        private void MenuImportuj_BDO_BrakujaceDane_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < Dane.Count; i++)
            {
                Gmina gmina = Dane[i] as Gmina;
                if (gmina == null) continue;

                BDO_UrzadGminy urzadgminy = BDO_UrzadGminy.ZnajdzIdentyfikator(gmina.Session, gmina.BDO_Identyfikator);
                if (urzadgminy == null) continue;

                // Register numbers and the office fields are copied only when the municipality's
                // own value is null, empty or whitespace, so any value entered by hand is kept.
                if (String.IsNullOrWhiteSpace(gmina.NumerRejestrowy)) gmina.NumerRejestrowy = urzadgminy.NumerRejestrowy;
                if (String.IsNullOrWhiteSpace(gmina.NumerZezwolenia)) gmina.NumerZezwolenia = urzadgminy.NumerZezwolenia;

                // Powiat and Wojewodztwo are overwritten every time, even when they already hold a
                // value.
                gmina.Powiat = urzadgminy.Powiat;
                gmina.Wojewodztwo = urzadgminy.Wojewodztwo;

                if (String.IsNullOrWhiteSpace(gmina.Urzad_Nazwa)) gmina.Urzad_Nazwa = urzadgminy.Urzad_Nazwa;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_Ulica)) gmina.Urzad_Ulica = urzadgminy.Urzad_Ulica;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_Miasto)) gmina.Urzad_Miasto = urzadgminy.Urzad_Miasto;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_KodPocztowy)) gmina.Urzad_KodPocztowy = urzadgminy.Urzad_KodPocztowy;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_Telefon)) gmina.Urzad_Telefon = urzadgminy.Urzad_Telefon;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_Faks)) gmina.Urzad_Faks = urzadgminy.Urzad_Faks;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_AdresEmail)) gmina.Urzad_AdresEmail = urzadgminy.Urzad_AdresEmail;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_StronaWWW)) gmina.Urzad_StronaWWW = urzadgminy.Urzad_StronaWWW;
                if (String.IsNullOrWhiteSpace(gmina.Urzad_OsobaKontaktowa)) gmina.Urzad_OsobaKontaktowa = urzadgminy.Urzad_OsobaKontaktowa;

                gmina.Save();
            }

            // A single commit on Global.Sesja writes the changes of all municipalities together.
            Global.Sesja.CommitChanges();

            Przycisk_Odswiez.PerformClick();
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
        /// Dane is typed to Gmina and bound to the grid. Each column's FieldName must match a Gmina
        /// property name exactly, or the column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Identyfikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajGminy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaMieszkancow_Miasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaMieszkancow_Wies = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdpady_MasaWytworzonych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_BDO_BrakujaceDane = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Dodatki.Slowniki.Gmina);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(776, 420);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colBDO_Identyfikator,
            this.colRodzajGminy,
            this.gridColumn1,
            this.colWojewodztwo,
            this.gridColumn2,
            this.colLiczbaMieszkancow_Miasto,
            this.colLiczbaMieszkancow_Wies,
            this.colOdpady_MasaWytworzonych});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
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
            // colBDO_Identyfikator
            // 
            this.colBDO_Identyfikator.Caption = "Identyfikator BDO";
            this.colBDO_Identyfikator.FieldName = "BDO_Identyfikator";
            this.colBDO_Identyfikator.Name = "colBDO_Identyfikator";
            this.colBDO_Identyfikator.Visible = true;
            this.colBDO_Identyfikator.VisibleIndex = 1;
            // 
            // colRodzajGminy
            // 
            this.colRodzajGminy.Caption = "Rodzaj gminy";
            this.colRodzajGminy.FieldName = "RodzajGminy";
            this.colRodzajGminy.Name = "colRodzajGminy";
            this.colRodzajGminy.Visible = true;
            this.colRodzajGminy.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Powiat";
            this.gridColumn1.FieldName = "Powiat";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // colWojewodztwo
            // 
            this.colWojewodztwo.Caption = "Województwo";
            this.colWojewodztwo.FieldName = "Wojewodztwo";
            this.colWojewodztwo.Name = "colWojewodztwo";
            this.colWojewodztwo.Visible = true;
            this.colWojewodztwo.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sektor";
            this.gridColumn2.FieldName = "Sektor";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // colLiczbaMieszkancow_Miasto
            // 
            this.colLiczbaMieszkancow_Miasto.Caption = "Mieszkańcy - miasto";
            this.colLiczbaMieszkancow_Miasto.FieldName = "LiczbaMieszkancow_Miasto";
            this.colLiczbaMieszkancow_Miasto.Name = "colLiczbaMieszkancow_Miasto";
            this.colLiczbaMieszkancow_Miasto.Visible = true;
            this.colLiczbaMieszkancow_Miasto.VisibleIndex = 6;
            // 
            // colLiczbaMieszkancow_Wies
            // 
            this.colLiczbaMieszkancow_Wies.Caption = "Mieszkańcy - wieś";
            this.colLiczbaMieszkancow_Wies.FieldName = "LiczbaMieszkancow_Wies";
            this.colLiczbaMieszkancow_Wies.Name = "colLiczbaMieszkancow_Wies";
            this.colLiczbaMieszkancow_Wies.Visible = true;
            this.colLiczbaMieszkancow_Wies.VisibleIndex = 7;
            // 
            // colOdpady_MasaWytworzonych
            // 
            this.colOdpady_MasaWytworzonych.Caption = "Masa wytworzonych odpadów";
            this.colOdpady_MasaWytworzonych.FieldName = "Odpady_MasaWytworzonych";
            this.colOdpady_MasaWytworzonych.Name = "colOdpady_MasaWytworzonych";
            this.colOdpady_MasaWytworzonych.Visible = true;
            this.colOdpady_MasaWytworzonych.VisibleIndex = 8;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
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
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza,
            this.MenuImportuj_BDO_BrakujaceDane,
            this.MenuEksportuj});
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu główne";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 4;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_BDO_BrakujaceDane)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Id = 5;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuImportuj_BDO_BrakujaceDane
            // 
            this.MenuImportuj_BDO_BrakujaceDane.Caption = "Brakujące dane z BDO";
            this.MenuImportuj_BDO_BrakujaceDane.Id = 6;
            this.MenuImportuj_BDO_BrakujaceDane.Name = "MenuImportuj_BDO_BrakujaceDane";
            this.MenuImportuj_BDO_BrakujaceDane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_BDO_BrakujaceDane_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 476);
            this.layoutControl1.TabIndex = 4;
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(106, 22);
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskZapisz
            // 
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Size = new System.Drawing.Size(106, 22);
            this.PrzyciskZapisz.TabIndex = 1;
            this.PrzyciskZapisz.Text = "Zapisz";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 476);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 430);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 430);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(560, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskZapisz;
            this.Kontener_OK.Location = new System.Drawing.Point(560, 430);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(110, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(670, 430);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(110, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // Gmina_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Gmina_Lista";
            this.Text = "Gminy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gmina_Lista_FormClosing);
            this.Load += new System.EventHandler(this.Gmina_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
