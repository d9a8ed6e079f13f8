/*
 * Edits one ParagonOdpady: its header, its contractor and its lines. The caller must set Sesja and
 * xModel before the form loads, because Load dereferences xModel. The constructor fills the
 * contractor lookup and the series, warehouse, register and branch lists, then picks defaults from
 * the station settings. Load moves xModel into the server or data-layer session and fills the
 * header controls. It then writes the header straight back through ZapiszNaglowek and binds the
 * line grid to Pozycje_ViewModel. Each line action edits ParagonOdpady_Pozycja in the receipt's
 * session, commits it and keeps the view-model list in step by hand. OK writes the header, numbers
 * the receipt if needed and recalculates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Refit;
using HtmlAgilityPack;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraTab;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    public partial class ParagonOdpady_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copied from the configuration in the constructor. A value of 1 or more shows the address
        /// tab on load.
        /// </summary>
        private int Wersja;
        /// <summary>
        /// Set by the caller; the receipt list passes a new UnitOfWork over the waste database's
        /// data layer.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit SzukajKontrahenta;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CalcEdit Wplata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Kasa;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Magazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit SkutekMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.HyperLinkEdit WybierzKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DrukujFiskalny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit SprzedazWegla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Adresy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.TextEdit Miasto_Odbior;
        private DevExpress.XtraEditors.TextEdit KodPocztowy_Odbior;
        private DevExpress.XtraEditors.TextEdit NrDomu_Odbior;
        private DevExpress.XtraEditors.TextEdit Ulica_Odbior;
        private DevExpress.XtraEditors.TextEdit Miasto_Wysylka;
        private DevExpress.XtraEditors.TextEdit KodPocztowy_Wysylka;
        private DevExpress.XtraEditors.TextEdit NrDomu_Wysylka;
        private DevExpress.XtraEditors.TextEdit Ulica_Wysylka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit BezKasy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu Przycisk_Drukuj_Menu;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuPodglad;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

        public ParagonOdpady_Okno()
        {
            InitializeComponent();
            // The constructor clears Stałe.Link_Badz, and Load decides on the OK button from it. A
            // caller that wants the button hidden must set it after constructing the window and
            // before it loads.
            Stałe.Link_Badz = null;

            Wersja = Konfiguracja.SklepLokalnyParagonOdpadyKontrahenciKraje;

            if (Baza.Common.BazaOdpadow.Baza_Sql_App == true)
            {
                // Both branches build the same filter (active, final, of type Kontrahent) and the
                // same sort by Nazwa, so the database kind does not change the contractor list.
                CriteriaOperator kry = CriteriaOperator.And(
                    new BinaryOperator("Aktywny", true),
                    new BinaryOperator("Finalny", true),
                    new BinaryOperator("Typ", Allemex.KontrahentBizneset.Kontrahent)
                    );

                SortingCollection sort2 = new SortingCollection();
                sort2.Clear();
                sort2.Add(new SortProperty("Nazwa", SortingDirection.Ascending));
                SortingCollection sort = sort2;

                // Created with type, criteria and sort only, so the contractors come from XPO's
                // default session.
                Kontrahenci = new DevExpress.Xpo.XPCollection(typeof(Allemex.Kontrahenci.xKontrahent), kry, sort);
            }
            else
            {
                CriteriaOperator kry = CriteriaOperator.And(
                    new BinaryOperator("Aktywny", true),
                    new BinaryOperator("Finalny", true),
                    new BinaryOperator("Typ", Allemex.KontrahentBizneset.Kontrahent)
                    );

                SortingCollection sort2 = new SortingCollection();
                sort2.Clear();
                sort2.Add(new SortProperty("Nazwa", SortingDirection.Ascending));
                SortingCollection sort = sort2;

                Kontrahenci = new DevExpress.Xpo.XPCollection(typeof(Allemex.Kontrahenci.xKontrahent), kry, sort);
            }
            // The lookup shows ToString() and returns the contractor's Id as its value, which
            // SzukajKontrahenta_EditValueChanged parses back to find the contractor.
            SzukajKontrahenta.Properties.DisplayMember = "ToString";
            SzukajKontrahenta.Properties.ValueMember = "Id";
            SzukajKontrahenta.Properties.DataSource = Kontrahenci;

            // The lookup stays visible and the hyperlink hidden until Load finds that the receipt
            // already has a contractor.
            SzukajKontrahenta.Visible = true;
            WybierzKontrahenta.Visible = false;
            // The skin is applied again after default look-and-feel is switched off.
            layoutControl1.LookAndFeel.SetSkinStyle(Konfiguracja.Stacja.WygladOkien);
            layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            layoutControl1.LookAndFeel.SetSkinStyle(Konfiguracja.Stacja.WygladOkien);
            layoutControl1.Appearance.DisabledLayoutGroupCaption.BackColor = Konfiguracja.Wyglad.Tlo;
            layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = Konfiguracja.Wyglad.Kontrolka_Tekst;

            // This second assignment overrides the Tlo colour set two lines above, so disabled
            // group captions end up in the Kontrolka colour.
            layoutControl1.Appearance.DisabledLayoutGroupCaption.BackColor = Konfiguracja.Wyglad.Kontrolka;
            layoutControlGroup3.AppearanceGroup.BackColor = Konfiguracja.Wyglad.Kontrolka;
            // Only groups directly under Root are visited; deeper groups get the colour only when
            // set by name.
            foreach (LayoutControlGroup Grupa in layoutControl1.Root.Items.OfType<LayoutControlGroup>())
            {
                Grupa.AppearanceGroup.BackColor = Konfiguracja.Wyglad.Kontrolka;
            }

            WidokListy.Appearance.Row.BackColor = Konfiguracja.Wyglad.Odwrocony_Tlo;
            WidokListy.Appearance.Row.ForeColor = Konfiguracja.Wyglad.Odwrocony_Tekst;
            // Odd rows get the same colours as even rows, so alternating rows look alike.
            WidokListy.OptionsView.EnableAppearanceOddRow = true;
            WidokListy.Appearance.OddRow.BackColor = Konfiguracja.Wyglad.Odwrocony_Tlo;
            WidokListy.Appearance.OddRow.ForeColor = Konfiguracja.Wyglad.Odwrocony_Tekst;
            WidokListy.Appearance.HeaderPanel.BackColor = Color.Transparent;
            WidokListy.Appearance.HeaderPanel.ForeColor = Konfiguracja.Wyglad.Odwrocony_Tekst;

            // The series, warehouses, cash registers and branches to choose from, for the defaults below (a database without series gets the default one).
            ParagonOdpady_SeriaNumeracji.UtworzDomyslna(Session.DefaultSession);
            // These lists hold objects from the default session, which is why ZapiszNaglowek maps
            // each choice into the receipt's session.
            cmb_Seria.Properties.Items.AddRange(new XPCollection<ParagonOdpady_SeriaNumeracji>().ToArray());
            cmb_Magazyn.Properties.Items.AddRange(new XPCollection<Magazyn>().ToArray());
            cmb_Kasa.Properties.Items.AddRange(new XPCollection<Allemex.Kasa.xRejestrKasowy>().ToArray());
            cmbOddzial.Properties.Items.AddRange(new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>().ToArray());

            // There are three cases. With an SQL database, the setting on and a station warehouse
            // index of 0 or more, that warehouse is chosen and the effect box is ticked. With an
            // SQL database and the setting off, the first warehouse is chosen and the box is
            // unticked. Otherwise the first warehouse is chosen and the box is ticked and locked;
            // SQL, setting on and index -1 lands here.
            if (Baza.Common.BazaOdpadow.Baza_Sql_App == true && Konfiguracja.Ustawienia.ParagonyMagazynZDokumentem == true && Konfiguracja.Stacja.MagazynParagonyOdpady >= 0)
            {
                cmb_Magazyn.SelectedIndex = (int)Konfiguracja.Stacja.MagazynParagonyOdpady;
                SkutekMagazynowy.Checked = true;
            }
            else if (Baza.Common.BazaOdpadow.Baza_Sql_App == true && Konfiguracja.Ustawienia.ParagonyMagazynZDokumentem == false)
            {
                cmb_Magazyn.SelectedIndex = 0;
                SkutekMagazynowy.Checked = false;
            }
            else
            {
                cmb_Magazyn.SelectedIndex = 0;
                SkutekMagazynowy.Checked = true;
                SkutekMagazynowy.ReadOnly = true;
            }

            // A negative station index leaves the register unselected.
            if (Konfiguracja.Stacja.KasaParagonyOdpady >= 0)
                cmb_Kasa.SelectedIndex = (int)Konfiguracja.Stacja.KasaParagonyOdpady;

            cmbOddzial.SelectedIndex = 0;

            // When "MagazynOdpady_Redukcja" is not found, IndexOf gives a negative result and
            // layoutControlItem9 is hidden; Load repeats this check.
            int j = Baza.Common.BazaOdpadow.tableColumn.ColumnName.IndexOf("MagazynOdpady_Redukcja");
            if (j < 0)
            {
                layoutControlItem9.Visibility = LayoutVisibility.Never;
            }
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Must be assigned before the form loads. Load replaces it with the copy GetSession
        /// returns.
        /// </summary>
        public Allemex.Odpady.ParagonOdpady xModel { get; set; }

        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Odpady.ParagonOdpady Dokument = xModel;
            if (Dokument == null) { return; }
            // Only menu items whose Tag holds a print layout print; an item without a Tag does
            // nothing.
            if (((BarButtonItem)e.Item).Tag == null) { return; }
            Dokument.Wydruk((ParagonOdpady.Wydruki)(((BarButtonItem)e.Item).Tag));
        }

        private void ParagonOdpady_Okno_Load(object sender, EventArgs e)
        {
            // Only a stored receipt shows its stored coal-sale flag. The CheckedChanged handler
            // writes the same value back to xModel.
            if (!Objects.IsNew(xModel))
            {
                SprzedazWegla.Checked = xModel.SprzedazWegla;
            }

            // Null or "Edytuj" shows OK and any other value hides it. The value is then reset so
            // the next window starts from null.
            if (Stałe.Link_Badz == "Edytuj" || Stałe.Link_Badz == null)
            {
                Przycisk_OK.Visible = true;
            }
            else
            {
                Przycisk_OK.Visible = false;
            }

            Stałe.Link_Badz = null;

            if (Wersja >= 1)
            {
                Zakladka_Adresy.Visibility = LayoutVisibility.Always;
            }
            else
            {
                Zakladka_Adresy.Visibility = LayoutVisibility.Never;
            }

            // From here on xModel is the object GetSession returns for Serwer or DataLayer. The
            // line handlers, the commits and ZapiszNaglowek all work through xModel.Session.
            if (Baza.Common.BazaOdpadow.Baza_Sql_App == true)
            {
                xModel = (ParagonOdpady)xModel.GetSession(Baza.Common.BazaOdpadow.Serwer);
            }
            else
            {
                xModel = (ParagonOdpady)xModel.GetSession(Baza.Common.BazaOdpadow.DataLayer);
            }

            // A stored receipt shows its number, series, date, warehouse, register and branch; a new one takes the defaults chosen.
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            // The series is matched by Id. A new receipt without a series takes the first series
            // in the list. A stored receipt whose series is missing from the list gets no
            // selection.
            cmb_Seria.SelectedItem = cmb_Seria.Properties.Items.OfType<ParagonOdpady_SeriaNumeracji>().FirstOrDefault(s => s.Id == xModel.Seria?.Id)
                ?? (Objects.IsNew(xModel) ? cmb_Seria.Properties.Items.OfType<ParagonOdpady_SeriaNumeracji>().FirstOrDefault() : null);
            // A new receipt keeps the constructor's warehouse, register, branch and effect
            // defaults.
            if (!Objects.IsNew(xModel))
            {
                cmb_Magazyn.SelectedItem = cmb_Magazyn.Properties.Items.OfType<Magazyn>().FirstOrDefault(m => m.Id == xModel.Magazyn?.Id);
                cmb_Kasa.SelectedItem = cmb_Kasa.Properties.Items.OfType<Allemex.Kasa.xRejestrKasowy>().FirstOrDefault(k => k.Id == xModel.Kasa?.Id);
                cmbOddzial.SelectedItem = cmbOddzial.Properties.Items.OfType<Allemex.Kontrahenci.DefinicjaOddzialu>().FirstOrDefault(o => o.Id == xModel.Oddzial?.Id);
                SkutekMagazynowy.Checked = xModel.SkutekMagazynowy;
            }
            // Writing the header back at once means a new receipt already carries the chosen
            // defaults before any line is added. A stored receipt gets back what was read,
            // including a null for any combo that found no match.
            ZapiszNaglowek();

            Przycisk_Modyfikuj.Visible = !Objects.IsNew(xModel);
            Przycisk_Usun.Visible = !Objects.IsNew(xModel);
            Przycisk_DrukujFiskalny.Visible = false;

            MenuDrukuj.LinksPersistInfo.Clear();
            ParagonOdpady Dokument = xModel;
            // The grid shows Pozycje_ViewModel, not Pozycje, so every line handler below updates
            // both.
            Lista.DataSource = Dokument.Pozycje_ViewModel;

            if (!Objects.IsNew(xModel))
            {
                Przycisk_Dodaj.Visible = false;
            }
            else
            {
                Przycisk_Dodaj.Visible = true;
            }

            // A receipt with a stored contractor shows its name as a link, which clears the
            // contractor when clicked. Otherwise the search lookup is shown.
            if (!Objects.IsNew(xModel.Kontrahent))
            {
                SzukajKontrahenta.Visible = false;
                WybierzKontrahenta.Visible = true;
                WybierzKontrahenta.Text = xModel.Kontrahent.Nazwa;
            }
            else
            {
                SzukajKontrahenta.Visible = true;
                WybierzKontrahenta.Visible = false;
                WybierzKontrahenta.Text = "";
            }

            // This check sets the final state of all three line buttons. They are hidden when the
            // receipt has neither register nor warehouse, or has any sale registration; otherwise
            // all three are shown.
            if (
                (Dokument.Kasa == null && Dokument.Magazyn == null)
                ||
                (Dokument.RejestracjaSprzedazy_Lista.Any()) //Fiskalny
                )
            {
                Przycisk_Modyfikuj.Visible = false;
                Przycisk_Usun.Visible = false;
                Przycisk_Dodaj.Visible = false;
            }
            else
            {
                Przycisk_Dodaj.Visible = true;
                Przycisk_Modyfikuj.Visible = true;
                Przycisk_Usun.Visible = true;
            }

            int j = Baza.Common.BazaOdpadow.tableColumn.ColumnName.IndexOf("MagazynOdpady_Redukcja");
            if (j < 0)
            {
                layoutControlItem9.Visibility = LayoutVisibility.Never;
            }

            // In warehouse mode the without-register box is ticked and its label blanked.
            // KasaOdjeta is filled only when there is no fiscal register and it is not above zero.
            // Example: gross 120 and KasaOdjeta 0 gives 120; KasaOdjeta 50 stays 50.
            if (Dokument.Tryb == ParagonyOdpady_Tryb.Magazynowy)
            {
                emptySpaceItem2.Visibility = LayoutVisibility.Always;
                emptySpaceItem3.Visibility = LayoutVisibility.Never;
                BezKasy.Checked = true;
                layoutControlItem29.Text = "";

                if (Dokument.KasaFiskalna != null || Dokument.KasaOdjeta > 0)
                {
                    //nic
                }
                else
                {
                    Dokument.KasaOdjeta = Dokument.WartoscBrutto;
                }
            }
            else
            {
                emptySpaceItem2.Visibility = LayoutVisibility.Never;
                emptySpaceItem3.Visibility = LayoutVisibility.Always;
                BezKasy.Checked = false;
                layoutControlItem29.Text = "Bez wpływu na kasę";
            }
        }

        /// <summary>The number, series, date, warehouse, register and branch chosen (read in the receipt's session) and the warehouse effect go on the receipt.</summary>
        void ZapiszNaglowek()
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            // An empty selection gives null through ?., which clears that reference on the
            // receipt.
            xModel.Seria = (cmb_Seria.SelectedItem as ParagonOdpady_SeriaNumeracji)?.GetSession(xModel.Session) as ParagonOdpady_SeriaNumeracji;
            xModel.Magazyn = (cmb_Magazyn.SelectedItem as Magazyn)?.GetSession(xModel.Session) as Magazyn;
            xModel.Kasa = (cmb_Kasa.SelectedItem as Allemex.Kasa.xRejestrKasowy)?.GetSession(xModel.Session) as Allemex.Kasa.xRejestrKasowy;
            xModel.Oddzial = (cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu)?.GetSession(xModel.Session) as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.SkutekMagazynowy = SkutekMagazynowy.Checked;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            ZapiszNaglowek();
            // A receipt without a typed number takes its series' next one.
            if (string.IsNullOrEmpty(xModel.Numer) && xModel.Seria != null)
                ParagonOdpady_SeriaNumeracji.GenerujNumer(xModel);
            // The receipt is recalculated after the header and number are final, just before the
            // window closes.
            xModel.Przelicz();
            Stałe.Link_Badz = "OK";
            this.Close();
        }

        private void SzukajKontrahenta_EditValueChanged(object sender, EventArgs e)
        {
            // With no lookup value, every contractor field is emptied, the daily limit is set to 0
            // and OsobaPrawna to false.
            if (SzukajKontrahenta.EditValue == null)
            {
                xModel.Kontrahent = null;
                xModel.KontrahentNazwa = "";
                xModel.OsobaPrawna = false;
                xModel.Ulica = "";
                xModel.Miasto = "";
                xModel.NrDomu = "";
                xModel.KodPocztowy = "";
                xModel.NIP = "";

                xModel.Poczta = "";
                xModel.Panstwo = "";
                xModel.Wojewodztwo = "";
                xModel.Email = "";
                xModel.DzienneLimitWydan = 0;

                return;
            }

            // The lookup value is the contractor's Id; a key with no
            // match gives null, and the next lines then fail.
            Allemex.Kontrahenci.xKontrahent K = (Allemex.Kontrahenci.xKontrahent)xModel.Session.GetObjectByKey(typeof(Allemex.Kontrahenci.xKontrahent), int.Parse(SzukajKontrahenta.EditValue.ToString()));

            // The contractor's data is copied onto the receipt, so later changes to the contractor
            // do not change it. NumerDomu comes from NumerDomu and the daily limit from
            // DzienneLimitWydanDlaRW. OsobaPrawna is set to false here too.
            xModel.Kontrahent = K;
            xModel.KontrahentNazwa = K.Nazwa;
            xModel.OsobaPrawna = false;
            xModel.Ulica = K.Ulica;
            xModel.Miasto = K.Miasto;
            xModel.NrDomu = K.NumerDomu;
            xModel.KodPocztowy = K.KodPocztowy;
            xModel.NIP = K.NIP;

            xModel.Poczta = K.Poczta;
            xModel.Panstwo = K.Kraj;
            xModel.Wojewodztwo = K.Wojewodztwo;
            xModel.Email = K.AdresEmail;
            xModel.DzienneLimitWydan = K.DzienneLimitWydanDlaRW;
        }

        private void WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The change handler reads SzukajKontrahenta.EditValue, not this event's value. When
            // the lookup holds no value, every contractor field on the receipt is cleared.
            e.EditValue = null;
            SzukajKontrahenta_EditValueChanged(sender, null);
        }


        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            ParagonOdpady Dokument = xModel;
            if (Dokument == null) { return; }

            StartVoid(() =>
            {
                using (ParagonOdpady_Pozycja_Okno Okno = new ParagonOdpady_Pozycja_Okno(Dokument))
                {
                    Okno.Text = "Parasonu - Nowa pozycja";
                    Okno.Sesja = Dokument.Session as UnitOfWork;
                    // The new line is created in the receipt's session with the station's price
                    // rounding and a link to the receipt before the line window opens.
                    Okno.xModel = new ParagonOdpady_Pozycja(Dokument.Session);
                    Okno.xModel.ZaokraglenieCeny = Konfiguracja.Stacja.KasaZaokraglenie;
                    Okno.xModel.Dokument = Dokument;

                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        // The line is committed first, so its view-model carries the key the
                        // line got; the view-model list is updated by hand, so the grid shows
                        // the new line without a reload.
                        Dokument.Session.CommitTransaction();
                        // ConvertToViewModel is called after the commit, so the view-model gets
                        // the key the line was given.
                        Dokument.Pozycje_ViewModel.Add(Okno.xModel.ConvertToViewModel());
                        WidokListy.RefreshData();
                    }
                    else
                    {
                        //nie zapisujemy
                        //nie anulujemy obiektu w WidokListy. Model wiersza nie istnieje.
                    }
                }
            });
        }

        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            ParagonOdpady Dokument = xModel;
            if (Dokument == null) { return; }

            ParagonOdpady_Pozycja_ViewModel Pozycja = (ParagonOdpady_Pozycja_ViewModel)WidokListy.GetFocusedRow();
            if (Pozycja == null) { return; }

            StartVoid(() =>
            {
                using (ParagonOdpady_Pozycja_Okno Okno = new ParagonOdpady_Pozycja_Okno(Dokument))
                {
                    Okno.Text = "Paragon - Edytuj pozycję";

                    // The persistent line is found by the view-model's Id; without a match,
                    // nothing opens.
                    Allemex.Odpady.ParagonOdpady_Pozycja IPozycja = Dokument.Pozycje.FirstOrDefault(p => p.Id == Pozycja.Id);
                    if (IPozycja == null) { return; }

                    Okno.Sesja = Dokument.Session as UnitOfWork;
                    Okno.xModel = (Allemex.Odpady.ParagonOdpady_Pozycja)IPozycja.GetSession(Okno.Sesja);

                    ParagonOdpady_Pozycja_ViewModel Kopia = (ParagonOdpady_Pozycja_ViewModel)Pozycja.Clone();

                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        // The grid swaps the old view-model for a fresh one built from the edited
                        // line, and the session is committed after the grid is refreshed.
                        Dokument.Pozycje_ViewModel.Add(Okno.xModel.ConvertToViewModel());
                        Dokument.Pozycje_ViewModel.Remove(Pozycja);
                        WidokListy.RefreshData();
                        Dokument.Session.CommitTransaction();
                    }
                    else
                    {
                        // Cancelling reloads the line, dropping the in-memory changes the line
                        // window made.
                        IPozycja.Reload();
                    }
                }
            });
        }

        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            ParagonOdpady Dokument = xModel;
            if (Dokument == null) { return; }

            ParagonOdpady_Pozycja_ViewModel Pozycja = (ParagonOdpady_Pozycja_ViewModel)WidokListy.GetFocusedRow();
            if (Pozycja == null) { return; }

            // Deletion has no confirmation step. The line is marked deleted in the session and its
            // view-model removed, and the commit stores the deletion.
            Allemex.Odpady.ParagonOdpady_Pozycja IPozycja = Dokument.Pozycje.FirstOrDefault(p => p.Id == Pozycja.Id);
            if (IPozycja == null) { return; }
            IPozycja.Delete();

            Dokument.Pozycje_ViewModel.Remove(Pozycja);

            WidokListy.RefreshData();
            Dokument.Session.CommitTransaction();
        }

        private void Przycisk_DrukujFiskalny_Click(object sender, EventArgs e)
        {
            return;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // As in the receipt list, only a double-click inside a row opens the line edit.
            System.Drawing.Point hitPoint = WidokListy.GridControl.PointToClient(MousePosition);
            System.Object row = WidokListy.CalcHitInfo(hitPoint).InRow ? WidokListy.GetRow(WidokListy.FocusedRowHandle) : null;

            if (row != null)
            {
                Przycisk_Modyfikuj_Click(null, null);
            }
        }

        private void SprzedazWegla_CheckedChanged(object sender, EventArgs e)
        {
            if (SprzedazWegla.Checked == true)
            {
                // The checks on xModel cover a change that fires before a receipt has been
                // assigned.
                if (xModel != null)
                    xModel.SprzedazWegla = true;
            }
            else
            {
                if (xModel != null)
                    xModel.SprzedazWegla = false;
            }
        }

        private void cmbOddzial_SelectedIndexChanged(object sender, EventArgs e)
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
    }
}
