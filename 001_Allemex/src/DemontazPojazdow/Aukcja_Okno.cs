/*
 * Edits one Allegro listing and the warehouse part it belongs to, in a dialog built with
 * DevExpress controls. Load fills the pick lists from the listing's XPO session and copies the
 * listing into the editors. It then sets Wczytano, so that a picked account or shipping profile
 * starts filling the listing from that point. ZapiszDoModelu writes the editors back into the
 * listing and the part; OK, Save and Preview all call it, but OK and Save only after SprawdzDane
 * passes. Save also stores both objects, while OK only closes the dialog. Photos appear in a grid
 * whose picture and size columns are unbound and are filled from files cached in Images.
 */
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
using System.Linq;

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
        /// The listing being edited, reached through xModel. It must be assigned before the form
        /// loads, because Load reads xModel.Session and every field from it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Allemex.Allegro.Model.Aukcja model;
        /// <summary>
        /// The part the listing belongs to, reached through xCzesc. SprawdzDane refuses to continue
        /// while it is null. ZapiszDoModelu copies the part's name, make, model, year, bar code and
        /// place into the listing, then points the part back at the listing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Odpady.DemontazPojazdow.MagazynPojazdy_Czesci czesc;
        public List<Allemex.Allegro.Model.Aukcja> Aukcje;
        public List<Allemex.Allegro.ViewModel.Aukcja_ViewModel> Wyszukiwarka_Aukcje;
        /// <summary>
        /// Cache for the photo grid, keyed by full file path, holding the decoded Image or null
        /// when the file is missing. A null entry is kept, so a missing file is not looked up again
        /// until the Odswiez menu item clears the cache.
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
        private DevExpress.XtraEditors.LabelControl KosztyWysylki_Opis;
        #endregion
        #region Konstruktor
        public Aukcja_Okno()
        {
            // The editors are not filled here, because the constructor takes no listing; that work
            // is done in Load, after xModel and xCzesc have been set.
            InitializeComponent();
        }
        #endregion
        #region Właściwości
        /// <summary>
        /// Both properties only wrap the fields, with no checks. Load needs xModel, and
        /// ZapiszDoModelu also needs xCzesc.
        /// </summary>
        public Allemex.Allegro.Model.Aukcja xModel { get => model; set => model = value; }
        public Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xCzesc { get => czesc; set => czesc = value; }

        #endregion
        #region Funkcje
        // Formularz
        private void Aukcja_Okno_Load(object sender, EventArgs e)
        {
            // The choices come from the listing's session: accounts, templates, after-sale terms,
            // shipping profiles, durations (the default ones made once) and voivodeships.
            DevExpress.Xpo.Session Sesja = xModel.Session;
            // A fresh cache on each load, so pictures are read from disk the first time the grid
            // asks for them.
            Images = new Hashtable();
            // This must run before CzasTrwaniaAukcji.GenerujListe below, so the duration list
            // already contains the default entries.
            Allemex.Allegro.CzasTrwaniaAukcji.UtworzDomyslne();
            // Wypelnij selects by reference, so each list must come from the listing's own
            // session. Only then can the listing's account, template or terms be the same object
            // as a list item.
            Wypelnij(cmbKontoAllegro, new DevExpress.Xpo.XPCollection<Allemex.Allegro.KontoAllegro>(Sesja), xModel.Konto);
            Wypelnij(cmbSzablon, new DevExpress.Xpo.XPCollection<Allemex.Allegro.Edytor.SzablonAukcji>(Sesja), xModel.SzablonAukcji);
            Wypelnij(cmbWarukiPoSprzedazy, new DevExpress.Xpo.XPCollection<Allemex.Allegro.WarunkiPoSprzedazy>(Sesja), xModel.WarunkiPoSprzedazy);
            Wypelnij(cmbKosztWysylki, Allemex.Allegro.Model.KosztWysylki.GenerujListe(Sesja), xModel.KosztWysylki);
            // No item is passed here, because the listing stores the duration as a number (see
            // ZapiszDoModelu). Wybierz then selects the entry that matches xModel.CzasTrwania.
            Wypelnij(cmb_CzasTrwaniaAukcji, Allemex.Allegro.CzasTrwaniaAukcji.GenerujListe(Sesja), null);
            Allemex.Allegro.CzasTrwaniaAukcji.Wybierz(cmb_CzasTrwaniaAukcji, xModel.CzasTrwania);
            var Wojewodztwa = Allemex.Dodatki.Slowniki.Wojewodztwo.GenerujListe(Sesja);
            // The listing keeps the voivodeship as its number Nr. The matching dictionary object
            // is looked up first; with 0 or an unknown number, FirstOrDefault gives null and
            // nothing is selected.
            Wypelnij(cmb_Wojewodztwo, Wojewodztwa, Wojewodztwa.Cast<Allemex.Dodatki.Slowniki.Wojewodztwo>().FirstOrDefault(w => w.Nr == xModel.Wojewodztwo));
            // Each enum member becomes an item whose caption has underscores shown as spaces, for
            // example a member A_B appears as "A B", while the item's value stays the enum member
            // itself.
            foreach (Allemex.Allegro.CzasWysylki Czas in Enum.GetValues(typeof(Allemex.Allegro.CzasWysylki)))
                CzasWysylki.Properties.Items.Add(new ImageComboBoxItem(Czas.ToString().Replace('_', ' '), Czas));
            // This selects the item whose value equals the stored enum member, because the items
            // above carry the members as values.
            CzasWysylki.EditValue = xModel.CzasWysylki;

            Tytul.Text = xModel.Tytul;
            NumerAukcji.Text = xModel.NumerAukcji;
            // A category of 0 shows as an empty box; ZapiszDoModelu turns empty or non-numeric
            // text back into 0.
            Kategoria.Text = xModel.Kategoria == 0 ? "" : xModel.Kategoria.ToString();
            Wystawiajacy.Text = xModel.Wystawiajacy;
            // The spin editor's MinValue is 1, so a stored 0 is shown as 1, and it is saved as 1
            // on the next write.
            IloscSztuk.EditValue = Math.Max(xModel.LiczbaSztuk, 1);
            Cena_KupTeraz.EditValue = xModel.CenaKupTeraz;
            Charakterystyka.Text = xModel.Charakterystyka;
            Miasto.Text = xModel.Miasto;
            KodPocztowy.Text = xModel.KodPocztowy;
            KontoBankowe.Text = xModel.KontoBankowe;
            DrugieKontoBankowe.Text = xModel.DrugieKontoBankowe;
            WysylkaZagranice.Checked = xModel.WysylkaZagranice;
            Miniatura.Checked = xModel.Miniatura;
            // Zapakowano_CheckedChanged is already subscribed, so changing the box here puts
            // today's date in the date editor. The next line runs afterwards and overwrites that
            // date with the stored one.
            Zapakowano.Checked = xModel.Zapakowano;
            // The stored date is shown only when the flag is set. The cast to object lets the
            // conditional mix a DateTime with null.
            Zapakowano_Data.EditValue = xModel.Zapakowano == true ? (object)xModel.Zapakowano_Data : null;
            Wyslano.Checked = xModel.Wyslano;
            Wyslano_Data.EditValue = xModel.Wyslano == true ? (object)xModel.Wyslano_Data : null;
            // The grid is bound to the listing's own photo collection; adding, removing and
            // marking photos change that collection and then refresh the grid.
            Lista_Zdjecia.DataSource = xModel.Zdjecia;
            // A listing without content gives a null data source, so the grid stays empty.
            Lista.DataSource = xModel.TrescAukcji?.Sekcje;
            PokazKosztyWysylki();
            // This is set last on purpose. Selecting the stored account and shipping profile above
            // raises SelectedIndexChanged, and without this flag those handlers would overwrite
            // the loaded seller, address, accounts and shipping costs with the picked records'
            // values.
            Wczytano = true;
        }

        /// <summary>Set once Load has filled the editors: from then on a picked account or shipping profile fills the listing.</summary>
        private bool Wczytano;

        /// <summary>Puts the records into the combo's list and selects Wybrany among them (none when it is not there).</summary>
        private static void Wypelnij(ComboBoxEdit Lista, IEnumerable Elementy, object Wybrany)
        {
            // Items are compared with == on object, which is reference equality. An equal record
            // loaded through another session is therefore not selected, and a null Wybrany leaves
            // no selection.
            foreach (object Element in Elementy)
            {
                Lista.Properties.Items.Add(Element);
                if (Wybrany != null && Element == Wybrany) Lista.SelectedItem = Element;
            }
        }

        /// <summary>Writes the editors into the listing and its part (the part's name, make, model, year, bar code and place go with it).</summary>
        private void ZapiszDoModelu()
        {
            // Only the title and the listing number are trimmed; the other text fields are stored
            // exactly as typed.
            xModel.Tytul = Tytul.Text.Trim();
            xModel.NumerAukcji = NumerAukcji.Text.Trim();
            // "12345" becomes 12345, while an empty or non-numeric text becomes 0, which Load
            // shows as empty again.
            xModel.Kategoria = int.TryParse(Kategoria.Text, out int Numer) ? Numer : 0;
            xModel.Konto = cmbKontoAllegro.SelectedItem as Allemex.Allegro.KontoAllegro;
            xModel.Wystawiajacy = Wystawiajacy.Text;
            xModel.SzablonAukcji = cmbSzablon.SelectedItem as Allemex.Allegro.Edytor.SzablonAukcji;
            // The spin editor holds a decimal, so Convert.ToInt32 rounds it to the nearest
            // integer.
            xModel.LiczbaSztuk = Convert.ToInt32(IloscSztuk.EditValue);
            // With no duration picked, the listing stores 0.
            xModel.CzasTrwania = (cmb_CzasTrwaniaAukcji.SelectedItem as Allemex.Allegro.CzasTrwaniaAukcji)?.Identyfikator ?? 0;
            // An empty price editor gives null, and Convert.ToDecimal turns null into 0, which
            // SprawdzDane rejects before OK or Save can continue.
            xModel.CenaKupTeraz = Convert.ToDecimal(Cena_KupTeraz.EditValue);
            xModel.Charakterystyka = Charakterystyka.Text;
            xModel.Wojewodztwo = (cmb_Wojewodztwo.SelectedItem as Allemex.Dodatki.Slowniki.Wojewodztwo)?.Nr ?? 0;
            xModel.Miasto = Miasto.Text;
            xModel.KodPocztowy = KodPocztowy.Text;
            xModel.KontoBankowe = KontoBankowe.Text;
            xModel.DrugieKontoBankowe = DrugieKontoBankowe.Text;
            xModel.WarunkiPoSprzedazy = cmbWarukiPoSprzedazy.SelectedItem as Allemex.Allegro.WarunkiPoSprzedazy;
            // With nothing chosen in the shipping-time combo, the listing gets CzasWysylki.Brak.
            xModel.CzasWysylki = CzasWysylki.EditValue is Allemex.Allegro.CzasWysylki Czas ? Czas : Allemex.Allegro.CzasWysylki.Brak;
            xModel.WysylkaZagranice = WysylkaZagranice.Checked;
            xModel.Miniatura = Miniatura.Checked;
            xModel.Zapakowano = Zapakowano.Checked;
            // An empty date is stored as DateTime.MinValue. Load only shows a date again while its
            // flag is set.
            xModel.Zapakowano_Data = Zapakowano_Data.EditValue is DateTime Zapakowana ? Zapakowana : DateTime.MinValue;
            xModel.Wyslano = Wyslano.Checked;
            xModel.Wyslano_Data = Wyslano_Data.EditValue is DateTime Wyslana ? Wyslana : DateTime.MinValue;
            // The photo count is recomputed from the collection on every write, so it follows
            // additions and deletions made in this dialog.
            xModel.IloscZdjec = xModel.Zdjecia.Count;
            // The part's data is copied on every write, so the listing always carries the part's
            // current name, make, model, year, bar code and place.
            xModel.NazwaCzesci = xCzesc.NazwaCzesci;
            xModel.Marka = xCzesc.Marka;
            xModel.Model = xCzesc.Model;
            xModel.Rocznik = xCzesc.RokProdukcji;
            xModel.KodKreskowy = xCzesc.KodKreskowy;
            xModel.MiejsceNaMagazynie = xCzesc.Polozenie;
            // The listing date is set only on the first write, when it is still MinValue; the
            // update time changes on every write.
            if (xModel.DataWystawienia == DateTime.MinValue) xModel.DataWystawienia = DateTime.Now;
            xModel.Aktualizacja = DateTime.Now;
            // The part is linked to this listing. Save stores both objects so the link is kept.
            xCzesc.Aukcja = xModel;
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
        /// <summary>
        /// The picked shipping profile becomes the listing's: its costs (the members of the same
        /// name: personal pick-up, first and next parcel and pieces of each carrier) are copied in.
        /// </summary>
        private void PrzypiszKosztyWysylki()
        {
            // The profile reference is stored even when it is null. In that case the costs copied
            // earlier stay on the listing and the costs text is not refreshed.
            var Profil = cmbKosztWysylki.SelectedItem as Allemex.Allegro.Model.KosztWysylki;
            xModel.KosztWysylki = Profil;
            if (Profil == null) return;
            // Each persistent member of the profile is copied into the listing member of the same
            // name and type. The key, the profile's own Nazwa and Domyslny, and any member the
            // listing lacks or types differently are skipped.
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo Pole in Profil.ClassInfo.PersistentProperties)
            {
                var Cel = xModel.ClassInfo.FindMember(Pole.Name);
                if (Pole.IsKey || Pole.Name == "Nazwa" || Pole.Name == "Domyslny" || Cel == null || Cel.MemberType != Pole.MemberType) continue;
                Cel.SetValue(xModel, Pole.GetValue(Profil));
            }
            PokazKosztyWysylki();
        }

        /// <summary>The listing's shipping costs (those set) as lines in the costs group.</summary>
        private void PokazKosztyWysylki()
        {
            // Lines are built from the listing itself, not from the profile, so costs that are
            // already stored show even when no profile is picked.
            var Wiersze = new List<string>();
            if (xModel.OdbiorOsobisty) Wiersze.Add("Odbiór osobisty");
            // Every decimal persistent member whose name ends with "Paczka" and whose value is not
            // zero becomes a line. For example, a member Ab_Paczka holding 12.5 reads "Ab Paczka:
            // 12.50", with the decimal mark set by the current culture.
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo Pole in xModel.ClassInfo.PersistentProperties)
                if (Pole.Name.EndsWith("Paczka") && Pole.MemberType == typeof(decimal) && (decimal)Pole.GetValue(xModel) != 0)
                    Wiersze.Add(Pole.Name.Replace('_', ' ') + ": " + ((decimal)Pole.GetValue(xModel)).ToString("N2"));
            // When no costs are set and there is no personal pick-up, a single "no shipping costs"
            // line is shown instead.
            KosztyWysylki_Opis.Text = Wiersze.Count == 0 ? "Brak kosztów wysyłki" : string.Join(Environment.NewLine, Wiersze);
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // If the check fails, nothing is written and the dialog stays open.
            if (!SprawdzDane()) return;
            ZapiszDoModelu();
            // Setting DialogResult closes the modal dialog. The edits are now in the listing and
            // the part but have not been saved here; only the Save button calls Save.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The listing as it will read: its title, part, price and pieces, then its template's
        /// sections with the template variables (%TYTUL%, %NAZWA%, ...) put in, then its
        /// characteristics.
        /// </summary>
        private void Przycisk_PodgladAukcji_Click(object sender, EventArgs e)
        {
            // The editors are written into the listing without validation, so the preview shows
            // unsaved edits, and those edits stay in the listing even if the dialog is later
            // cancelled.
            ZapiszDoModelu();
            // Template placeholders and their values. Values that may be null, such as the
            // account's phone and e-mail when there is no account, become empty text where they
            // are substituted below.
            var Zmienne = new Dictionary<string, string> {
                { "%ID%", xModel.Id.ToString() }, { "%NAZWA%", xModel.NazwaCzesci }, { "%MARKA%", xModel.Marka }, { "%MODEL%", xModel.Model },
                { "%ROKPRODUKCJI%", xModel.Rocznik.ToString() }, { "%RODZAJ%", xCzesc.RodzajCzesci }, { "%CENA%", xModel.CenaKupTeraz.ToString("N2") },
                { "%TYTUL%", xModel.Tytul }, { "%CHARAKTERYSTYKA%", xModel.Charakterystyka }, { "%KODKRESKOWY%", xModel.KodKreskowy },
                { "%POLOZENIE_MAGAZYN%", xModel.MiejsceNaMagazynie }, { "%TELEFON%", xModel.Konto?.TelefonKontaktowy }, { "%ADRES_EMAIL%", xModel.Konto?.AdresEmail } };
            var Tekst = new System.Text.StringBuilder();
            Tekst.AppendLine(xModel.Tytul).AppendLine();
            // The year is added only when it is above 0, for example 2008 gives " (2008)" after
            // the model.
            Tekst.AppendLine("Część: " + xModel.NazwaCzesci + ", " + xModel.Marka + " " + xModel.Model + (xModel.Rocznik > 0 ? " (" + xModel.Rocznik + ")" : ""));
            Tekst.AppendLine("Cena Kup Teraz: " + xModel.CenaKupTeraz.ToString("N2") + " zł, sztuk: " + xModel.LiczbaSztuk).AppendLine();
            // The template's sections are taken in Kolejnosc order, each giving Tekst_1 and then
            // Tekst_2, and empty texts are skipped.
            if (xModel.SzablonAukcji != null)
                foreach (var Sekcja in xModel.SzablonAukcji.Sekcje.OrderBy(s => s.Kolejnosc))
                    foreach (string Tresc in new[] { Sekcja.Tekst_1, Sekcja.Tekst_2 })
                        if (!string.IsNullOrEmpty(Tresc))
                            Tekst.AppendLine(Zmienne.Aggregate(Tresc, (t, z) => t.Replace(z.Key, z.Value ?? "")));
            if (!string.IsNullOrEmpty(xModel.Charakterystyka)) Tekst.AppendLine().AppendLine(xModel.Charakterystyka);
            // The preview window is built in code and disposed by the using block once it is
            // closed.
            using (var Okno = new XtraForm { Text = "Podgląd aukcji", ClientSize = new System.Drawing.Size(640, 480), StartPosition = FormStartPosition.CenterParent })
            {
                // DialogResult.Cancel together with CancelButton lets both the button and Escape
                // close the preview.
                var Zamknij = new SimpleButton { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                Okno.Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = Tekst.ToString(), Name = "Podglad" });
                // The button is added after the text box. WinForms docks the last added control
                // first, so the button takes the bottom strip and the text box fills the rest.
                Okno.Controls.Add(Zamknij);
                Okno.CancelButton = Zamknij;
                Okno.ShowDialog(this);
            }
        }

        /// <summary>Adds the picked picture files to the listing's photos, after the ones it has.</summary>
        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            // Several files can be picked at once, and the filter also offers all files.
            using (var Dialog = new OpenFileDialog { Title = "Dodaj zdjęcia", Filter = "Zdjęcia|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Wszystkie pliki|*.*", Multiselect = true })
            {
                // A cancelled dialog adds nothing and skips the grid refresh.
                if (Dialog.ShowDialog(this) != DialogResult.OK) return;
                // Kolejnosc and Avatar are computed before each Add, so numbering continues from
                // the current count. For example, three files added to a listing with two photos
                // get 3, 4 and 5. Only the first photo added to an empty listing becomes the
                // thumbnail.
                foreach (string Plik in Dialog.FileNames)
                    xModel.Zdjecia.Add(new Allemex.Allegro.Zdjecie(xModel.Session) { Folder = System.IO.Path.GetDirectoryName(Plik), Nazwa = System.IO.Path.GetFileName(Plik), Kolejnosc = xModel.Zdjecia.Count + 1, Avatar = xModel.Zdjecia.Count == 0, WysylajAllegro = true });
            }
            // The grid is bound to the collection, which was changed directly, so it must be told
            // to re-read it.
            Lista_Zdjecia.RefreshDataSource();
        }

        /// <summary>A listing needs its title, its part and its price.</summary>
        public bool SprawdzDane()
        {
            // The checks run in order: title, then part, then price, and only the first failing
            // message is shown. An empty price counts as 0 and fails.
            string Blad = Tytul.Text.Trim().Length == 0 ? "Podaj tytuł aukcji." : xCzesc == null ? "Aukcja nie ma części z magazynu części." : Convert.ToDecimal(Cena_KupTeraz.EditValue) <= 0 ? "Podaj cenę Kup Teraz." : null;
            if (Blad == null) return true;
            XtraMessageBox.Show(Blad, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Stores the listing (with its photos and its part's link) now; the window stays open.</summary>
        private void Przycisk_Zapisz_Click(object sender, EventArgs e)
        {
            if (!SprawdzDane()) return;
            ZapiszDoModelu();
            // Both the listing and the part are saved because ZapiszDoModelu changed both. In a
            // UnitOfWork, the changes reach the database only at CommitChanges.
            xModel.Save();
            xCzesc.Save();
            if (xModel.Session is DevExpress.Xpo.UnitOfWork Sesja) Sesja.CommitChanges();
        }

        private void WidokListy_Zdjecia_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The photo's picture (read once into Images, by its file) and its size in pixels.
            if (!e.IsGetData || !(e.Row is Allemex.Allegro.Zdjecie Zdjecie)) return;
            // A null folder or file name counts as empty, so the row still gets a cache key.
            string Plik = System.IO.Path.Combine(Zdjecie.Folder ?? "", Zdjecie.Nazwa ?? "");
            // The file is read into memory and the image is built from that stream, so the file on
            // disk stays free. GDI+ needs the stream alive for as long as the image is used.
            if (!Images.ContainsKey(Plik))
                Images[Plik] = System.IO.File.Exists(Plik) ? System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(Plik))) : null;
            var Obraz = Images[Plik] as System.Drawing.Image;
            // This runs for the two unbound columns. Image1 gets the picture, and the size column
            // gets text such as "1024 x 768", or "brak pliku" when the file is missing.
            e.Value = e.Column == Image1 ? (object)Obraz : Obraz == null ? "brak pliku" : Obraz.Width + " x " + Obraz.Height;
        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            // When no photo row is focused, nothing happens.
            if (!(WidokListy_Zdjecia.GetFocusedRow() is Allemex.Allegro.Zdjecie Zdjecie)) return;
            if (XtraMessageBox.Show("Czy usunąć zdjęcie " + Zdjecie.Nazwa + " z aukcji?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The photo is taken out of the listing's collection and deleted through its session.
            // Its file on disk is left in place.
            xModel.Zdjecia.Remove(Zdjecie);
            Zdjecie.Delete();
            Lista_Zdjecia.RefreshDataSource();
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
            // A picked account gives the listing its seller, place and bank accounts.
            if (!Wczytano || !(cmbKontoAllegro.SelectedItem is Allemex.Allegro.KontoAllegro Konto)) return;
            // The account's values overwrite anything typed in these editors.
            Wystawiajacy.Text = Konto.Login;
            Miasto.Text = Konto.Miasto;
            KodPocztowy.Text = Konto.KodPocztowy;
            KontoBankowe.Text = Konto.KontoBankowe;
            DrugieKontoBankowe.Text = Konto.DrugieKontoBankowe;
            // The after-sale terms are replaced only when the account has its own; otherwise the
            // current choice stays.
            if (Konto.WarunkiPoSprzedazy != null) cmbWarukiPoSprzedazy.SelectedItem = Konto.WarunkiPoSprzedazy;
        }

        private void Zapakowano_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box puts today's date in the editor and unticking it clears the date;
            // ZapiszDoModelu turns an empty date into MinValue.
            Zapakowano_Data.EditValue = Zapakowano.Checked ? (object)DateTime.Today : null;
        }

        private void Wyslano_CheckedChanged(object sender, EventArgs e)
        {
            Wyslano_Data.EditValue = Wyslano.Checked ? (object)DateTime.Today : null;
        }

        private void MenuKontekstowe_KopiujNazwe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the file name is copied, without its folder.
            if (WidokListy_Zdjecia.GetFocusedRow() is Allemex.Allegro.Zdjecie Zdjecie) Clipboard.SetText(Zdjecie.Nazwa);
        }

        private void MenuKontekstowe_Otworz_MSPaint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void WidokListy_Zdjecia_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu appears only for clicks on rows. e.Point is in grid coordinates, so it is
            // converted to screen coordinates first.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                MenuKontekstowe.ShowPopup(Lista_Zdjecia.PointToScreen(e.Point));
        }

        private void MenuKontekstowe_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pictures are read from their files again.
            Images.Clear();
            // Refreshing makes the grid ask again for the unbound values, which now reload from
            // disk.
            Lista_Zdjecia.RefreshDataSource();
        }

        private void MenuKontekstowe_Miniatura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused photo becomes the listing's thumbnail, the only one.
            if (!(WidokListy_Zdjecia.GetFocusedRow() is Allemex.Allegro.Zdjecie Wybrane)) return;
            // Every photo is set, so exactly one keeps Avatar true.
            foreach (Allemex.Allegro.Zdjecie Zdjecie in xModel.Zdjecia) Zdjecie.Avatar = Zdjecie == Wybrane;
            Lista_Zdjecia.RefreshDataSource();
        }

        private void cmbKosztWysylki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard stops the selection made during Load from copying the profile over the
            // listing's stored costs.
            if (Wczytano) PrzypiszKosztyWysylki();
        }

        private void Przycisk_PrzeslijZdjecia_Click(object sender, EventArgs e)
        {
           
        }

        private void Przycisk_PobierzZdjecia_Click(object sender, EventArgs e)
        {
            
        }

        private void Parametry_WidokListy_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
          
        }
        #endregion
        #region Projektant
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// layoutControl1 (Dock Fill) is added to the form before the four bar dock controls.
        /// WinForms docks controls in reverse order of the Controls collection, so the edge strips
        /// take their space first and the layout fills what is left. Adding layoutControl1 last
        /// would let it spread under the dock areas. Every event handler in this class is
        /// subscribed here, so renaming a handler means changing its subscription too.
        /// </summary>
        /// <summary>Puts an editor with its caption into a layout group: under the group's items, or right of Obok.</summary>
        private static DevExpress.XtraLayout.LayoutControlItem Pole(DevExpress.XtraLayout.LayoutControlGroup Grupa, DevExpress.XtraLayout.LayoutControlItem Element, Control Edytor, string Opis, DevExpress.XtraLayout.BaseLayoutItem Obok)
        {
            // The element is returned so calls can be nested. The inner call places the left item
            // and the outer one puts its editor right of it, as with quantity followed by
            // duration.
            Element.Control = Edytor;
            Element.Text = Opis ?? "";
            Element.TextVisible = Opis != null;
            // InsertType.Right places the new item in the same row, to the right of Obok.
            if (Obok == null) Grupa.AddItem(Element); else Grupa.AddItem(Element, Obok, DevExpress.XtraLayout.Utils.InsertType.Right);
            return Element;
        }

        private static void Kolumna(DevExpress.XtraGrid.Columns.GridColumn Kolumna, string Pole, string Opis, int Indeks, DevExpress.Data.UnboundColumnType Typ)
        {
            // The bound columns use the photo's members Nazwa, Kolejnosc and Avatar. The unbound
            // names Image1 and Rozmiar are not photo members, so their cells come from
            // CustomUnboundColumnData.
            Kolumna.FieldName = Pole;
            Kolumna.Caption = Opis;
            Kolumna.UnboundType = Typ;
            Kolumna.Visible = true;
            Kolumna.VisibleIndex = Indeks;
        }

        /// <summary>
        /// Controls are created first and then placed into tab groups through Pole. The tabs are
        /// Aukcja, Wysyłka i płatność, Zdjęcia, Treść aukcji, Parametry and Wyszukiwarka. The
        /// bottom row is nested so that Podgląd, Zapisz, an empty space, OK and Anuluj run from
        /// left to right. The costs label is created here, so PokazKosztyWysylki can already write
        /// to it during Load.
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
            this.layoutControl2.Height = 120;
            this.KosztyWysylki_Opis = new DevExpress.XtraEditors.LabelControl { AutoSize = false, Height = 100, Name = "KosztyWysylki_Opis" };
            this.layoutControl2.Controls.Add(this.KosztyWysylki_Opis);
            this.Root.AddItem(this.Grupa_KosztyWysylki);
            this.Grupa_KosztyWysylki.Text = "Koszty wysyłki";
            this.Grupa_KosztyWysylki.AddItem(new DevExpress.XtraLayout.LayoutControlItem { Control = this.KosztyWysylki_Opis, TextVisible = false });
            // 
            // Układ: zakładki Aukcja, Wysyłka i płatność, Zdjęcia, Treść aukcji, Parametry, Wyszukiwarka; pod nimi przyciski
            // 
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { this.layoutControlGroup2, this.layoutControlGroup4, this.layoutControlGroup5, this.layoutControlGroup9, this.layoutControlGroup13, this.layoutControlGroup11 });
            this.layoutControlGroup2.Text = "Aukcja";
            Pole(this.layoutControlGroup2, this.Tytul_Opis, this.Tytul, "Tytuł", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem40, this.NumerAukcji, "Numer aukcji", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem4, this.Wybierz_kategorie, null, Pole(this.layoutControlGroup2, this.layoutControlItem3, this.Kategoria, "Kategoria", null));
            Pole(this.layoutControlGroup2, this.layoutControlItem7, this.Przycisk_UsunZUlubionych, null, Pole(this.layoutControlGroup2, this.layoutControlItem6, this.Przycisk_DodajDoUlubionych, null, Pole(this.layoutControlGroup2, this.layoutControlItem5, this.Ulubione, "Ulubione kategorie", null)));
            Pole(this.layoutControlGroup2, this.layoutControlItem39, this.cmbKontoAllegro, "Konto Allegro", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem46, this.Wystawiajacy, "Wystawiający", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem12, this.cmbSzablon, "Szablon aukcji", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem9, this.cmb_CzasTrwaniaAukcji, "Czas trwania", Pole(this.layoutControlGroup2, this.layoutControlItem8, this.IloscSztuk, "Ilość sztuk", null));
            Pole(this.layoutControlGroup2, this.layoutControlItem10, this.Cena_KupTeraz, "Cena Kup Teraz", null);
            Pole(this.layoutControlGroup2, this.layoutControlItem27, this.Charakterystyka, "Charakterystyka", null);
            this.layoutControlGroup4.Text = "Wysyłka i płatność";
            Pole(this.layoutControlGroup4, this.Wojewodztwo_Opis, this.cmb_Wojewodztwo, "Województwo", null);
            Pole(this.layoutControlGroup4, this.layoutControlItem14, this.KodPocztowy, "Kod pocztowy", Pole(this.layoutControlGroup4, this.Miasto_Opis, this.Miasto, "Miasto", null));
            Pole(this.layoutControlGroup4, this.layoutControlItem15, this.KontoBankowe, "Konto bankowe", null);
            Pole(this.layoutControlGroup4, this.layoutControlItem16, this.DrugieKontoBankowe, "Drugie konto bankowe", null);
            Pole(this.layoutControlGroup4, this.layoutControlItem55, this.cmbWarukiPoSprzedazy, "Warunki po sprzedaży", null);
            Pole(this.layoutControlGroup4, this.layoutControlItem17, this.cmbKosztWysylki, "Koszt wysyłki", null);
            Pole(this.layoutControlGroup4, this.layoutControlItem18, this.layoutControl2, null, null);
            Pole(this.layoutControlGroup4, this.layoutControlItem36, this.WysylkaZagranice, null, Pole(this.layoutControlGroup4, this.layoutControlItem47, this.CzasWysylki, "Czas wysyłki", null));
            Pole(this.layoutControlGroup4, this.layoutControlItem50, this.Zapakowano_Data, null, Pole(this.layoutControlGroup4, this.layoutControlItem49, this.Zapakowano, null, null));
            Pole(this.layoutControlGroup4, this.layoutControlItem52, this.Wyslano_Data, null, Pole(this.layoutControlGroup4, this.layoutControlItem51, this.Wyslano, null, null));
            this.layoutControlGroup5.Text = "Zdjęcia";
            Pole(this.layoutControlGroup5, this.layoutControlItem38, this.Miniatura, null, Pole(this.layoutControlGroup5, this.layoutControlItem33, this.Przycisk_Usun, null, Pole(this.layoutControlGroup5, this.layoutControlItem32, this.Przycisk_Dodaj, null, null)));
            Pole(this.layoutControlGroup5, this.layoutControlItem34, this.Lista_Zdjecia, null, null);
            Pole(this.layoutControlGroup5, this.layoutControlItem48, this.Przycisk_Zdjecia_Wyslij, null, Pole(this.layoutControlGroup5, this.layoutControlItem19, this.Przycisk_PobierzZdjecia, null, Pole(this.layoutControlGroup5, this.layoutControlItem11, this.Przycisk_PrzeslijZdjecia, null, null)));
            this.layoutControlGroup9.Text = "Treść aukcji";
            Pole(this.layoutControlGroup9, this.layoutControlItem29, this.Lista, null, null);
            this.layoutControlGroup13.Text = "Parametry";
            Pole(this.layoutControlGroup13, this.layoutControlItem13, this.Parametry_Lista, null, null);
            this.layoutControlGroup11.Text = "Wyszukiwarka";
            Pole(this.layoutControlGroup11, this.layoutControlItem42, this.Wyszukiwarka_Szukaj, null, Pole(this.layoutControlGroup11, this.layoutControlItem41, this.Wyszukiwarka_Tekst, "Szukaj", null));
            Pole(this.layoutControlGroup11, this.layoutControlItem43, this.Wyszukiwarka_Lista, null, null);
            Pole(this.layoutControlGroup11, this.layoutControlItem44, this.Link_Allegro, null, null);
            Pole(this.layoutControlGroup1, this.layoutControlItem2, this.Przycisk_Anuluj, null, Pole(this.layoutControlGroup1, this.layoutControlItem1, this.Przycisk_OK, null, this.layoutControlGroup1.AddItem(this.emptySpaceItem2, Pole(this.layoutControlGroup1, this.layoutControlItem35, this.Przycisk_Zapisz, null, Pole(this.layoutControlGroup1, this.layoutControlItem31, this.Przycisk_PodgladAukcji, null, null)), DevExpress.XtraLayout.Utils.InsertType.Right)));
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Zapisz.Text = "Zapisz";
            this.Przycisk_PodgladAukcji.Text = "Podgląd aukcji";
            this.Przycisk_Dodaj.Text = "Dodaj zdjęcia";
            this.Przycisk_Usun.Text = "Usuń zdjęcie";
            this.Przycisk_PrzeslijZdjecia.Text = "Prześlij zdjęcia do przetworzenia";
            this.Przycisk_PobierzZdjecia.Text = "Pobierz przetworzone zdjęcia";
            this.Przycisk_Zdjecia_Wyslij.Text = "Wyślij zdjęcia (FTP)";
            this.Przycisk_DodajDoUlubionych.Text = "Dodaj do ulubionych";
            this.Przycisk_UsunZUlubionych.Text = "Usuń z ulubionych";
            this.Wyszukiwarka_Szukaj.Text = "Szukaj";
            this.Wybierz_kategorie.Text = "Wybierz kategorię";
            this.Link_Allegro.Text = "Aukcja w serwisie allegro.pl";
            this.Miniatura.Text = "Miniatura";
            this.WysylkaZagranice.Text = "Wysyłka za granicę";
            this.Zapakowano.Text = "Zapakowano";
            this.Wyslano.Text = "Wysłano";
            this.IloscSztuk.Properties.MinValue = 1;
            this.IloscSztuk.Properties.MaxValue = 1000;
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
            this.WidokListy_Zdjecia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.WidokListy_Zdjecia.RowHeight = 64;
            Kolumna(this.Image1, "Image1", "Zdjęcie", 0, DevExpress.Data.UnboundColumnType.Object);
            Kolumna(this.colRozmiar, "Rozmiar", "Rozmiar", 1, DevExpress.Data.UnboundColumnType.String);
            Kolumna(this.gridColumn1, "Nazwa", "Plik", 2, DevExpress.Data.UnboundColumnType.Bound);
            Kolumna(this.gridColumn2, "Kolejnosc", "Kolejność", 3, DevExpress.Data.UnboundColumnType.Bound);
            Kolumna(this.gridColumn3, "Avatar", "Miniatura", 4, DevExpress.Data.UnboundColumnType.Bound);
            this.WidokListy_Zdjecia.OptionsBehavior.Editable = false;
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
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Text = "Aukcja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Aukcja_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
