/*
 * A DevExpress dialog that edits one PrzyjecieDepozytowe document and its two item collections,
 * Pozycje and PozycjeRozliczone. The caller assigns xModel, and its setter copies the header
 * fields into the editors and binds each collection to a grid. The add, remove and modify buttons
 * change those collections directly, then rebind or refresh the grids. Header edits stay in the
 * controls until OK copies them back into the document and sets DialogResult.OK. Load fills the
 * series combo and loads the Kontrahenci collection, and the two print buttons prepare the
 * document before passing it to a report window.
 */
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    public partial class PrzyjecieDepozytowe_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The document under edit. Every handler dereferences it without a null check, so xModel
        /// must be assigned before the form is shown or any button is used.
        /// </summary>
        private PrzyjecieDepozytowe _xModel;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Grid for the document's Pozycje, with WidokListy as its view; the selected row handles
        /// in that view drive remove and modify.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_IloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_WartoscNetto;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit NazwaKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKierowce;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit DowodKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit PeselKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit Pojazd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjnyPojazdu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_CalcEdit;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczona;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Edytor_CheckEdit;
        /// <summary>
        /// Grid for PozycjeRozliczone, with WidokListy_Rozliczone as its view; its buttons follow
        /// the same flow as those of Lista.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista_Rozliczone;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Rozliczone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajRozliczone;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunRozliczone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczone_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczone_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczone_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczone_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjecieDepozytowe_Okno_Rozliczone_WartoscNetto;
        /// <summary>
        /// The CheckedChanged handler of this checkbox only swaps captions on layoutControlItem24
        /// and layoutControlGroup8. Neither the setter nor OK reads or writes its state in the
        /// document.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Rozliczone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Rozliczone_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Filled with series short names in Load. OK stores its Text into Seria.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// XPCollection that is loaded explicitly at the end of Load instead of on first access.
        /// </summary>
        private DevExpress.Xpo.XPCollection Kontrahenci;
        /// <summary>
        /// Lookup whose EditValue holds a contractor Id. The setter writes Kontrahent.Id into it,
        /// the picker link sets its ValueMember to Id, and OK resolves the Id back with
        /// GetObjectByKey.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Holds the Id of an xKontrahent_MiejsceDzialalnosci. The setter and the contractor picker
        /// write it, and OK resolves it back to an object.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontrahent_Adres;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.TextEdit BialaKsiega_Info;
        private DevExpress.XtraEditors.SimpleButton BialaKsiega_Sprawdz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before the skin style is
        /// applied to the form.
        /// </summary>
        public PrzyjecieDepozytowe_Okno()
        {
            InitializeComponent();

            UstawieniaDomyslne.UstawStylSkorkowy();
        }

        /// <summary>
        /// Assigning this property loads the form: each header field is copied into its editor and
        /// both grids are bound. The document must already have a Kontrahent and a
        /// KontrahentAdresInfo, because their Id is read without a null check.
        /// </summary>
        public PrzyjecieDepozytowe xModel
        {
            get
            {
                return this._xModel;
            }
            set
            {
                this._xModel = value;
                this.Numer.Text = this._xModel.Numer;
                this.cmbKontrahent.EditValue = this._xModel.Kontrahent.Id;
                this.cmbKontrahent_Adres.EditValue = this._xModel.KontrahentAdresInfo.Id;
                this.Komentarz.Text = this._xModel.Komentarz;
                this.DataWystawienia.EditValue = this._xModel.DataWystawienia;
                this.NazwaKierowcy.Text = _xModel.KierowcaNazwa;
                this.DowodKierowcy.Text = _xModel.KierowcaDowod;
                this.PeselKierowcy.Text = _xModel.KierowcaPESEL;
                this.Pojazd.Text = _xModel.SamochodMarka;
                this.NumerRejestracyjnyPojazdu.Text = _xModel.SamochodNumerRejestracyjny;
                // The combo receives NumerKompletny_Seria. OK writes the combo's Text back into
                // Seria.
                this.cmbSeria.EditValue = _xModel.NumerKompletny_Seria;

                // The grids get sorted copies, not the live collections; adding, removing or
                // Modify rebinds them to _xModel.Pozycje directly, after which the order follows the
                // collection.
                this.Lista.DataSource = this._xModel.Pozycje.OrderBy(a => a.Id).ToList();
                this.Lista_Rozliczone.DataSource = this._xModel.PozycjeRozliczone.OrderBy(a => a.Id).ToList();
            }
        }

        /// <summary>
        /// Appends a new item created in the document's session, so it can join the document's
        /// collection. With quantity 1, VAT 23 and the default price of 0, Przelicz gives
        /// WartoscNetto 0 and WartoscBrutto 0 × 1.23 = 0.
        /// </summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            PrzyjecieDepozytowe_Pozycja model = new PrzyjecieDepozytowe_Pozycja(this._xModel.Session);
            model.IloscTowaru = 1;
            model.StawkaVAT = 23;
            model.Przelicz();
            this._xModel.Pozycje.Add(model);

            // Clearing and resetting DataSource makes the grid drop its old binding and read the
            // collection again, including the new item.
            this.Lista.DataSource = null;
            this.Lista.DataSource = this._xModel.Pozycje;
            this.Lista.RefreshDataSource();
        }

        /// <summary>
        /// Only redraws the grid after an in-cell edit and recalculates nothing. A change to price
        /// or quantity reaches WartoscNetto and WartoscBrutto only when Przelicz runs through
        /// Przycisk_Modyfikuj_Click.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// The text fields, the date, the supplier and address (looked up by the Ids the combos
        /// hold, in the document's session) and the series are copied into the document.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            this._xModel.Numer = this.Numer.Text;
            // GetObjectByKey looks up the Id from the combo within the document's own session, so
            // the object assigned belongs to the same session as the document.
            this._xModel.Kontrahent = this._xModel.Session.GetObjectByKey<xKontrahent>(this.cmbKontrahent.EditValue);
            this._xModel.KontrahentAdresInfo = this._xModel.Session.GetObjectByKey<xKontrahent_MiejsceDzialalnosci>(this.cmbKontrahent_Adres.EditValue);
            this._xModel.Seria = this.cmbSeria.Text;
            this._xModel.Komentarz = this.Komentarz.Text;
            this._xModel.DataWystawienia = this.DataWystawienia.DateTime;
            this._xModel.KierowcaNazwa = this.NazwaKierowcy.Text;
            this._xModel.KierowcaDowod = this.DowodKierowcy.Text;
            this._xModel.KierowcaPESEL = this.PeselKierowcy.Text;
            this._xModel.SamochodMarka = this.Pojazd.Text;
            this._xModel.SamochodNumerRejestracyjny = this.NumerRejestracyjnyPojazdu.Text;

            // Items were already edited in place in the document's collections, so only header
            // fields needed copying here. Setting DialogResult closes a form that was shown with
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>The driver picked among the contractors: name, PESEL and identity card.</summary>
        private void Link_WybierzKierowce_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent kierowca = SI.WybierzKontrahenta();
            // A null result means nothing was chosen, and the three fields keep their current
            // text.
            if (kierowca == null) return;
            NazwaKierowcy.Text = kierowca.Nazwa;
            PeselKierowcy.Text = kierowca.Pesel;
            DowodKierowcy.Text = kierowca.DowodOsobisty;
        }

        private void PrzyjecieDepozytowe_Okno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected Pozycje after a confirmation whose wording depends on whether one
        /// row or several are selected. With no row selected, nothing happens.
        /// </summary>
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            int liczba_zaznaczonych = WidokListy.GetSelectedRows().Length;

            if (liczba_zaznaczonych == 1)
            {
                if (MessageBox.Show("Czy napewno usunąć zaznaczoną pozycję ? ", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // GetSelectedRows returns row handles, and GetRow turns each handle into the
                    // bound item object.
                    int[] id_pozycji_zaznaczonej = WidokListy.GetSelectedRows();

                    PrzyjecieDepozytowe_Pozycja model = WidokListy.GetRow(id_pozycji_zaznaczonej[0]) as PrzyjecieDepozytowe_Pozycja;

                    // The grid is detached before the removal and rebound to the live collection
                    // afterwards, so it reads the shortened list.
                    this.Lista.DataSource = null;
                    this._xModel.Pozycje.Remove(model);

                    this.Lista.DataSource = this._xModel.Pozycje;
                    this.Lista.RefreshDataSource();
                }
            }
            else if (liczba_zaznaczonych > 1)
            {
                if (MessageBox.Show("Czy napewno usunąć zaznaczone pozycje ? (" + liczba_zaznaczonych.ToString() + ")", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    int[] id_zaznaczone_pozycje = WidokListy.GetSelectedRows();
                    List<PrzyjecieDepozytowe_Pozycja> lista_pozycji_do_usuniecia = new List<PrzyjecieDepozytowe_Pozycja>();

                    // Every item is fetched by its handle before any is removed, so no removal can
                    // change what the remaining handles point to. Example: with handles 1 and 3
                    // selected, both items are collected first and then both are removed.
                    for (int i = 0; i < liczba_zaznaczonych; i++)
                    {
                        PrzyjecieDepozytowe_Pozycja model = WidokListy.GetRow(id_zaznaczone_pozycje[i]) as PrzyjecieDepozytowe_Pozycja;
                        lista_pozycji_do_usuniecia.Add(model);
                    }

                    for (int i = 0; i < lista_pozycji_do_usuniecia.Count; i++)
                    {
                        this._xModel.Pozycje.Remove(lista_pozycji_do_usuniecia[i]);
                    }

                    this.Lista.DataSource = null;
                    this.Lista.DataSource = this._xModel.Pozycje;
                    this.Lista.RefreshDataSource();

                }
            }
        }

        /// <summary>
        /// Opens the participant picker modally. Afterwards it always rebinds cmbKontrahent to a
        /// fresh XPCollection of xKontrahent in the document's session, shows NazwaSkrocona and
        /// keeps Id as the value. The lookup therefore reflects the contractors as they stand after
        /// the dialog, whether or not one was chosen.
        /// </summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Kontrahenci.Interfejs.fWybierzUczestnika formularz = new Kontrahenci.Interfejs.fWybierzUczestnika(this._xModel.Session);
            formularz.ShowDialog();

            System.Collections.IList lista_kontrahentow = new DevExpress.Xpo.XPCollection(this._xModel.Session, typeof(xKontrahent));

            cmbKontrahent.Properties.DataSource = lista_kontrahentow;
            cmbKontrahent.Properties.DisplayMember = "NazwaSkrocona";
            cmbKontrahent.Properties.ValueMember = "Id";

            if (formularz.Wybrany != null)
            {
                cmbKontrahent.EditValue = formularz.Wybrany.Id;
                // The chosen contractor's first place of business becomes the address, and the
                // combo's value is that record's Id.
                cmbKontrahent_Adres.EditValue = formularz.Wybrany.MiejscaDzialalnosci[0].Id;
            }
        }

        /// <summary>
        /// Adds a settled item with fixed defaults: one string serves as both name and description,
        /// a preset waste code, price 0 and quantity 1. WartoscNetto is then 0 × 1 = 0 and
        /// WartoscBrutto is 0 × (1 + 23/100) = 0. The arithmetic repeats Przelicz inline rather
        /// than calling it.
        /// </summary>
        private void Przycisk_DodajRozliczone_Click(object sender, EventArgs e)
        {
            this.Lista_Rozliczone.DataSource = null;

            PrzyjecieDepozytowe_Pozycja_Rozliczona model = new PrzyjecieDepozytowe_Pozycja_Rozliczona(this._xModel.Session);
            model.NazwaTowaru = "Złom żelazny";
            model.Opis = model.NazwaTowaru;
            model.KodOdpadu = "11111";

            model.CenaNetto = 0;
            model.IloscTowaru = 1;
            model.WartoscNetto = model.CenaNetto * model.IloscTowaru;

            model.StawkaVAT = 23;
            // 23/100 is decimal division and gives 0.23, so the factor is 1.23; a net value of 100
            // would give 123.
            model.WartoscBrutto = model.WartoscNetto * (1 + (model.StawkaVAT / 100));

            this._xModel.PozycjeRozliczone.Add(model);

            // The grid, detached at the start of the handler, is rebound to the live collection,
            // which now includes the new item.
            this.Lista_Rozliczone.DataSource = this._xModel.PozycjeRozliczone;
        }

        /// <summary>
        /// Same flow as PrzyciskUsun_Click, applied to PozycjeRozliczone and its grid.
        /// </summary>
        private void Przycisk_UsunRozliczone_Click(object sender, EventArgs e)
        {
            int liczba_zaznaczonych = this.WidokListy_Rozliczone.GetSelectedRows().Length;

            if (liczba_zaznaczonych == 1)
            {
                if (MessageBox.Show("Czy napewno usunąć zaznaczoną pozycję ? ", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int[] id_pozycji_zaznaczonej = this.WidokListy_Rozliczone.GetSelectedRows();

                    PrzyjecieDepozytowe_Pozycja_Rozliczona model = WidokListy_Rozliczone.GetRow(id_pozycji_zaznaczonej[0]) as PrzyjecieDepozytowe_Pozycja_Rozliczona;

                    this.Lista_Rozliczone.DataSource = null;
                    this._xModel.PozycjeRozliczone.Remove(model);

                    this.Lista_Rozliczone.DataSource = this._xModel.PozycjeRozliczone;
                    this.Lista_Rozliczone.RefreshDataSource();
                }
            }
            else if (liczba_zaznaczonych > 1)
            {
                if (MessageBox.Show("Czy napewno usunąć zaznaczone pozycje ? (" + liczba_zaznaczonych.ToString() + ")", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    int[] id_zaznaczone_pozycje = this.WidokListy_Rozliczone.GetSelectedRows();
                    List<PrzyjecieDepozytowe_Pozycja_Rozliczona> lista_pozycji_do_usuniecia = new List<PrzyjecieDepozytowe_Pozycja_Rozliczona>();

                    for (int i = 0; i < liczba_zaznaczonych; i++)
                    {
                        PrzyjecieDepozytowe_Pozycja_Rozliczona model = WidokListy_Rozliczone.GetRow(id_zaznaczone_pozycje[i]) as PrzyjecieDepozytowe_Pozycja_Rozliczona;
                        lista_pozycji_do_usuniecia.Add(model);
                    }

                    for (int i = 0; i < lista_pozycji_do_usuniecia.Count; i++)
                    {
                        this._xModel.PozycjeRozliczone.Remove(lista_pozycji_do_usuniecia[i]);
                    }

                    this.Lista_Rozliczone.DataSource = null;
                    this.Lista_Rozliczone.DataSource = this._xModel.PozycjeRozliczone;
                    this.Lista_Rozliczone.RefreshDataSource();

                }
            }
        }

        /// <summary>
        /// Redraws only, as WidokListy_CellValueChanged does.
        /// </summary>
        private void WidokListy_Rozliczone_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Lista_Rozliczone.RefreshDataSource();
        }

        /// <summary>
        /// Prepares the document through these three calls in this order, then opens the report
        /// designer. Url_Wydruku is passed in and read back after the dialog closes, so a value
        /// changed in the designer is kept on the document.
        /// </summary>
        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            this._xModel.Tworz_WydrukDokumentu();
            this._xModel.SprawdzGenerujPozycjeSlownie();
            this._xModel.AktualizujWartosci();

            DataHelper5.Odpady.Komponenty.ReportDesigner_Okno okno_wydruku = new DataHelper5.Odpady.Komponenty.ReportDesigner_Okno();
            okno_wydruku.Url_Wydruku = this._xModel.Url_Wydruku;
            okno_wydruku.ShowDialog();
            this._xModel.Url_Wydruku = okno_wydruku.Url_Wydruku;
        }

        /// <summary>
        /// Only Tworz_WydrukDokumentu runs before the viewer opens. The viewer receives the whole
        /// document rather than a report path.
        /// </summary>
        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            this._xModel.Tworz_WydrukDokumentu();

            DataHelper4.Odpady.Komponenty.PrzyjecieDepozytowe_ReportViewer_Okno okno_wydruku = new DataHelper4.Odpady.Komponenty.PrzyjecieDepozytowe_ReportViewer_Okno();
            okno_wydruku.xModel = this._xModel;
            okno_wydruku.ShowDialog();
        }

        /// <summary>
        /// Recalculates the single selected item with Przelicz. Example: quantity 2 at price 10
        /// with VAT 23 gives net 20 and gross 24.60. With zero rows or several rows selected, it
        /// only redraws the grid.
        /// </summary>
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            int liczba_zaznaczonych = WidokListy.GetSelectedRows().Length;

            if (liczba_zaznaczonych == 1)
            {
                int[] id_pozycji_zaznaczonej = WidokListy.GetSelectedRows();
                PrzyjecieDepozytowe_Pozycja model = WidokListy.GetRow(id_pozycji_zaznaczonej[0]) as PrzyjecieDepozytowe_Pozycja;
                model.Przelicz();

            }

            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Fills cmbSeria with the short names of the series that xDane_v10 lists for the
        /// single-column numbering mode and this document type. TypTransakcji is set on the same
        /// instance before the series are listed.
        /// </summary>
        private void PrzyjecieDepozytowe_Okno_Load(object sender, EventArgs e)
        {
            xDane_v10 dane = new xDane_v10();
            dane.TypTransakcji = xDane_v10.enumTypTransakcji.Skup_Zezlomowania;

            IList<xListaSeriiNazwSkrocony_v10> lista_serii_A = dane.Lista_Serii(xDane_v10.enumTypNumeracjiDokumentow.PojedynczaKolumnaNaDokumenty, xDane_v10.enumTypDokumentu.PrzyjecieDepozytowe);

            // Items are cleared first, so a repeated load does not duplicate entries.
            cmbSeria.Properties.Items.Clear();
            foreach (xListaSeriiNazwSkrocony_v10 seria in lista_serii_A)
            {
                cmbSeria.Properties.Items.Add(seria.NazwaSkrocona);
            }

            // Shows each grid's built-in record navigator.
            this.Lista.UseEmbeddedNavigator = true;

            this.Lista_Rozliczone.UseEmbeddedNavigator = true;

            // Loads the Kontrahenci collection now rather than on first access.
            Kontrahenci.Load();
        }

        /// <summary>
        /// Same as Przycisk_Modyfikuj_Click, for the settled items and their grid.
        /// </summary>
        private void Przycisk_Rozliczone_Modyfikuj_Click(object sender, EventArgs e)
        {
            int liczba_zaznaczonych = this.WidokListy_Rozliczone.GetSelectedRows().Length;

            if (liczba_zaznaczonych == 1)
            {
                int[] id_pozycji_zaznaczonej = this.WidokListy_Rozliczone.GetSelectedRows();

                PrzyjecieDepozytowe_Pozycja_Rozliczona model = WidokListy_Rozliczone.GetRow(id_pozycji_zaznaczonej[0]) as PrzyjecieDepozytowe_Pozycja_Rozliczona;
                model.Przelicz();

            }

            Lista_Rozliczone.RefreshDataSource();
        }

        /// <summary>
        /// Only captions change. When the box is checked, both texts gain a red bold suffix through
        /// DevExpress HTML-style color and b tags. Unchecking restores the plain texts, and nothing
        /// is written to the document.
        /// </summary>
        private void Rozliczone_CheckedChanged(object sender, EventArgs e)
        {
            if (Rozliczone.Checked)
            {
                layoutControlItem24.CustomizationFormText = @"Pozycje rozliczony<color=255,0,0><b> (Wyprzedawane za gotówkę)</b></color>";
                layoutControlGroup8.CustomizationFormText = @"Do zapłaty<color=255,0,0><b> (Wyprzedawane za gotówkę)</b></color>";
            }
            else
            {
                layoutControlItem24.CustomizationFormText = @"Pozycje rozliczony";
                layoutControlGroup8.CustomizationFormText = @"Do zapłaty";
            }
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void BialaKsiega_Sprawdz_Click(object sender, EventArgs e)
        {
        }
    }
}
