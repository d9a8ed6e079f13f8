/*
 * Edits one xFPOM document and its xFPOMPozycja lines inside a single XPO UnitOfWork, using
 * DevExpress editors, grids and layout. The opener sets xModel, Sesja and TrybZapisu before
 * showing the window. The Shown handler then fills the pickers and editors from the document and
 * looks up the contractor's deferred document. Lines come from the goods list or start blank, and
 * are edited in the line grid, where gross mass less impurities gives the waste mass. PrzepiszDane
 * copies the header editors back onto the model before saving or printing. OK saves, commits,
 * writes the warehouse receipts and commits again; Cancel asks according to TrybZapisu and rolls
 * the unit of work back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Allemex.Odpady
{
    public class xFPOM_Okno : dsXtraForm
    {
        /// <summary>
        /// The document being edited. It must be set through xModel before the window is shown,
        /// because the Shown handler reads it at once.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        xFPOM model;

        /// <summary>
        /// Id of the contractor's deferred document found by ZnajdzOdroczony, or 0 when there is
        /// none; PrzyciskZaladujOdroczony_Click loads it by this key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int dokumentBufor;

        /// <summary>
        /// Unit of work that every collection, line and look-up in this window is read from and
        /// created in, so one CommitChanges or RollbackTransaction covers them all.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        UnitOfWork sesja;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool zmodyfikowano;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Grid of the document's lines; its data source is xModel.Pozycje, bound in the Shown
        /// handler.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_ProduktOdpadowy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_ProduktyOdpadowe;
        private DevExpress.XtraLayout.LayoutControlGroup GrupaTowar;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ZatwierdzPozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.HyperLinkEdit Link_AnulujTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Read-only goods list. The Shown handler replaces the designer source with Towar objects
        /// from Sesja, so a focused row belongs to the same unit of work as the lines.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista_Towary;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Towary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.Xpo.XPCollection DaneTowarow;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_MasaOdpadow;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Liczba;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_WartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_KartaEwidencji;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit Magazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit Kasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ProduktyOdpadowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraEditors.CheckEdit Bufor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.DropDownButton PrzyciskDrukujPCC3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZaladujOdroczony;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Odroczony;
        /// <summary>
        /// Holds xFPOM_SeriaDokumentow objects; a change triggers a recount only while the save
        /// mode is not off.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit SeriaNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge WartoscNetto_Info;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_MasaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Okno_Zanieczyszczenia;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Kasa_Info;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.HyperLinkEdit Link_NowyTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.HyperLinkEdit Link_NowyKontrahent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CheckEdit BezKasy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Jednostka;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SpinEdit SeriaNumeracji_KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ZmienNumerDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.HyperLinkEdit Link_KopiujKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ModyfikujKontrahenta;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        /// <summary>
        /// Search look-up of contractors whose value member is Oid. Its EditValueChanged handler is
        /// the single place that puts the contractor on the document.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.Xpo.XPCollection DaneKontrahentow;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraEditors.CalcEdit WartoscPodatku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ZasilKase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.SimpleLabelItem Zablokowany_Info;
        private DevExpress.XtraEditors.CalcEdit KosztTransportu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.HyperLinkEdit KosztTransportu_PrzeliczCeny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CalcEdit Tara;
        private DevExpress.XtraEditors.CalcEdit IloscBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.CalcEdit IloscNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DostosujWyglad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.SimpleButton cmbOddzial_UsunPowiazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuPCC_Zlozenie;
        private DevExpress.XtraBars.BarButtonItem MenuPCC_Korekta;
        private DevExpress.XtraBars.PopupMenu MenuPCC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_RodzajZanieczyszczen;
        private DevExpress.XtraEditors.TextEdit Kategoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.HyperLinkEdit Kategoria_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Uzytkownik_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Uzytkownik_Drukuj;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Standardowy_Podglad;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.MemoEdit Uwagi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit PozycjaKsiegowa;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajPozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ModyfikujPozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunPozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

        /// <summary>
        /// Builds the controls, then subscribes to the end of layout customization, which turns the
        /// save mode off.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public xFPOM_Okno()
        {
            InitializeComponent();
            layoutControl1.HideCustomization += new EventHandler(layoutControl1_HideCustomization);
            return;
        }

        /// <summary>
        /// Once the layout customization window closes, TrybZapisu becomes Wylaczony. From then on,
        /// Cancel closes without asking, and series changes no longer recount the lines.
        /// </summary>
        void layoutControl1_HideCustomization(object sender, EventArgs e)
        {
            TrybZapisu = dsTrybiZapisu.Wylaczony;
            return;
        }
        /// <summary>
        /// Must be set, together with Sesja, before Show; PrzyciskZaladujOdroczony_Click replaces
        /// it with the loaded deferred document.
        /// </summary>
        public xFPOM xModel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return model;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                model = value;
                return;
            }
        }

        /// <summary>
        /// 0 means no deferred document; ZnajdzOdroczony sets it, and it decides whether the load
        /// button is enabled.
        /// </summary>
        public int DokumentBufor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return dokumentBufor;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                dokumentBufor = value;
                return;
            }
        }

        /// <summary>
        /// Must be the unit of work the document was read or created in; otherwise the lines
        /// created here and the document would live in different sessions.
        /// </summary>
        public UnitOfWork Sesja
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return sesja;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                sesja = value;
                return;
            }
        }

        /// <summary>
        /// Plain flag with no side effects; only the setters in this window change it.
        /// </summary>
        public bool Zmodyfikowano
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return zmodyfikowano;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                zmodyfikowano = value;
                return;
            }
        }

        // Obsługa przycisków i kontrolki

        /// <summary>
        /// A line for the goods focused in the goods list: its name, codes, unit and net price,
        /// on the document's date, warehouse, branch and contractor; its masses are entered in the
        /// document's list.
        /// </summary>
        void Link_DodajTowar_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Towar towar = WidokListy_Towary.GetFocusedRow() as Towar;
            // Nothing is added when no goods row is focused, for example when the goods list is
            // empty.
            if (towar == null) return;
            // The line copies the goods' codes and price at the moment it is added, so later edits
            // to the goods do not change it. An empty goods unit falls back to kilograms.
            DodajPozycje(new xFPOMPozycja(Sesja)
            {
                Towar = towar, NazwaTowaru = towar.NazwaTowaru, KodTowaru = towar.KodTowaru, KodOdpadu = towar.KodOdpadu, RodzajOdpadu = towar.RodzajOdpadu,
                Jednostka = string.IsNullOrEmpty(towar.Jednostka) ? "kg" : towar.Jednostka, CenaNetto = towar.CenaNetto
            });
        }

        /// <summary>Puts the line on the document (its date, warehouse, branch and contractor) and focuses it in the list.</summary>
        void DodajPozycje(xFPOMPozycja Pozycja)
        {
            // The header editors are read directly, not the model, so a line added before OK
            // carries the date, warehouse and branch shown on screen at that moment.
            Pozycja.DataWystawienia = DataWystawienia.DateTime;
            Pozycja.Magazyn = Magazyn.SelectedItem as Magazyn;
            Pozycja.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            // The contractor is copied from the model, which cmbKontrahent_EditValueChanged keeps
            // current.
            Pozycja.Kontrahent = xModel.Kontrahent;
            // The document reference is set last, after the header values are already on the line.
            Pozycja.Dokument = xModel;
            Zmodyfikowano = true;
            WidokListy.RefreshData();
            // Focuses the last row, on the assumption that the new line sits at the end; with
            // three lines, handle 2 is focused.
            WidokListy.FocusedRowHandle = xModel.Pozycje.Count - 1;
        }

        /// <summary>
        /// The contractor's latest stored deferred (Bufor) document other than this one, to be loaded
        /// by Załaduj odroczony (DokumentBufor; 0 and the button off when there is none).
        /// </summary>
        void ZnajdzOdroczony()
        {
            // With no contractor the result is 0 and nothing is queried. Otherwise every deferred
            // document of that contractor is loaded, the current one is dropped in memory, and the
            // highest Id is kept. For example, Ids 12 and 17 give 17, and no rows give 0 via
            // DefaultIfEmpty.
            DokumentBufor = xModel.Kontrahent == null ? 0 : new XPCollection<xFPOM>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Bufor = true And Kontrahent.Oid = ?", xModel.Kontrahent.Oid))
                .Where(d => d != xModel).Select(d => d.Id).DefaultIfEmpty(0).Max();
            // The button can only load something when an Id was found.
            PrzyciskZaladujOdroczony.Enabled = DokumentBufor != 0;
        }

        /// <summary>
        /// Shows the document: contractors, goods and lines of its unit of work, its series (a new
        /// document is numbered from it: next number/series/year), warehouse, cash register,
        /// branch, date, number, vehicle, issuer, options, masses and remarks.
        /// </summary>
        void xFPOM_Okno_Shown(object sender, EventArgs e)
        {
            // The look-up is rebound to contractors of this unit of work, so the selected row is
            // an object of Sesja.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            // When the value changes, cmbKontrahent_EditValueChanged runs; it writes the
            // contractor back and shows its name and address.
            cmbKontrahent.EditValue = xModel.Kontrahent?.Oid;
            Lista_Towary.DataSource = new XPCollection<Towar>(Sesja);
            // The grid edits the document's own collection directly, so additions and removals in
            // the grid act on xModel.Pozycje.
            Lista.DataSource = xModel.Pozycje;
            var serie = new XPCollection<xFPOM_SeriaDokumentow>(Sesja).ToList();
            SeriaNumeracji.Properties.Items.Clear();
            SeriaNumeracji.Properties.Items.AddRange(serie.ToArray());
            // Loading is no change of series: the save mode is off meanwhile, so nothing is recounted.
            dsTrybiZapisu tryb = TrybZapisu;
            TrybZapisu = dsTrybiZapisu.Wylaczony;
            // Falls back in order: the document's series, then the series marked Domyslna, then
            // the first one; it is null when no series exist.
            SeriaNumeracji.SelectedItem = xModel.Seria ?? serie.FirstOrDefault(x => x.Domyslna) ?? serie.FirstOrDefault();
            TrybZapisu = tryb;
            // Clearing the three pickers first matters because this handler runs again when a
            // deferred document is loaded; without it, the items would be listed twice.
            foreach (var lista in new[] { Magazyn, Kasa, cmbOddzial }) lista.Properties.Items.Clear();
            Magazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(Sesja).ToArray());
            Magazyn.SelectedItem = xModel.Magazyn;
            Kasa.Properties.Items.AddRange(new XPCollection<Allemex.Kasa.xRejestrKasowy>(Sesja).ToArray());
            Kasa.SelectedItem = xModel.Kasa;
            cmbOddzial.Properties.Items.AddRange(new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(Sesja).ToArray());
            cmbOddzial.SelectedItem = xModel.Oddzial;
            // A document with an unset date gets today's date before it is shown.
            if (xModel.DataWystawienia == DateTime.MinValue) xModel.DataWystawienia = DateTime.Today;
            // The date editor must be filled before the number is built, because NumerZSerii reads
            // its year.
            DataWystawienia.DateTime = xModel.DataWystawienia;
            xFPOM_SeriaDokumentow seria = SeriaNumeracji.SelectedItem as xFPOM_SeriaDokumentow;
            // A number is only generated when the document has none, so an existing document keeps
            // its number.
            if (string.IsNullOrEmpty(xModel.Numer) && seria != null)
                xModel.Numer = NumerZSerii(seria);
            Numer.Text = xModel.Numer;
            NumerRejestracyjny.Text = xModel.NumerRejestracyjny;
            // An empty issuer is filled from ObslugaModeli.PobierzWystawil; a stored issuer is
            // kept.
            Wystawil.Text = string.IsNullOrEmpty(xModel.Wystawil) ? ObslugaModeli.PobierzWystawil(Sesja) : xModel.Wystawil;
            ZrodloPochodzenia.Text = xModel.ZrodloPochodzenia;
            Kategoria.Text = xModel.Grupa?.Info;
            PozycjaKsiegowa.Text = xModel.PozycjaKsiegowa;
            Uwagi.Text = xModel.Uwagi;
            BezMagazynu.Checked = xModel.BezMagazynu;
            BezKasy.Checked = xModel.BezKasy;
            Bufor.Checked = xModel.Bufor;
            BDO_Przeslij.Checked = xModel.BDO_Przeslij;
            KosztTransportu.Value = xModel.KosztTransportu;
            IloscBrutto.Value = xModel.IloscBrutto;
            Tara.Value = xModel.Tara;
            IloscNetto.Value = xModel.IloscNetto;
            // The caption shows the document number, for example "FPOM " followed by the number.
            Text = "FPOM " + xModel.Numer;
            // Runs last, after the contractor and the model are settled, so the right contractor
            // is searched.
            ZnajdzOdroczony();
        }


        /// <summary>Confirms the line being edited: its value is counted anew (mass × net price).</summary>
        void Link_ZatwierdzPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Closing the editor first posts the value being typed into the line before it is
            // recounted.
            WidokListy.CloseEditor();
            (WidokListy.GetFocusedRow() as xFPOMPozycja)?.ObliczWartosci();
            // Redraws the grid so the recounted values and the footer show.
            WidokListy.RefreshData();
        }

        /// <summary>The focused line, while not yet stored (the goods being added), is dropped.</summary>
        void Link_AnulujTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Only a line not yet stored in the database is dropped; a stored line, or no focused
            // line, leaves the list untouched.
            if (!(WidokListy.GetFocusedRow() is xFPOMPozycja pozycja) || !Sesja.IsNewObject(pozycja)) return;
            // The line is taken out of the collection before it is deleted, so the grid stops
            // showing it.
            xModel.Pozycje.Remove(pozycja);
            pozycja.Delete();
            WidokListy.RefreshData();
        }

        void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A change to the waste-mass column itself returns at once. This covers the value the
            // weighing branch below sets, so setting it does not start another recount.
            if (e.Column == xFPOM_Okno_MasaOdpadow)
                return;

            if (e.Column.FieldName == "CenaNettoCalc")
                return;

            // The gross mass, less the impurities (a percentage or a mass, as the line's type
            // says), is the mass of the waste; the line's value follows it.
            if (e.Column == xFPOM_Okno_MasaBrutto || e.Column.FieldName == "Zanieczyszczenia")
            {
                // Rows that are not xFPOMPozycja, such as no row at all, are ignored.
                if (!(WidokListy.GetRow(e.RowHandle) is xFPOMPozycja wazona)) return;
                // With percentage impurities the result is rounded to 2 places; otherwise the
                // impurities are a mass that is subtracted. For example, gross 120 with 5 percent
                // gives 114.00, and gross 120 with 5 as a mass gives 115.
                WidokListy.SetRowCellValue(e.RowHandle, "MasaOdpadow", wazona.Zanieczyszczenia_Typ == RodzajZanieczyszczen.Procentowe
                    ? Math.Round(wazona.MasaBrutto * (100 - wazona.Zanieczyszczenia) / 100, 2)
                    : wazona.MasaBrutto - wazona.Zanieczyszczenia);
                // Recounts after the waste mass has been written, so the value follows the new
                // mass.
                wazona.ObliczWartosci();
                return;
            }

            if (e.Column.FieldName == "MasaOdpadow")
            {
                decimal cNetto = Convert.ToDecimal(WidokListy.GetRowCellValue(e.RowHandle, "MasaNetto"));
                decimal cWartosc = Convert.ToDecimal(WidokListy.GetRowCellValue(e.RowHandle, "WartoscZakupu"));

                xFPOMPozycja cKolekcja = (xFPOMPozycja)WidokListy.GetRow(e.RowHandle);
                if (cKolekcja.MasaNetto.HasValue && cNetto != 0)
                {
                    cKolekcja.CenaNetto = cWartosc / cNetto;
                    cKolekcja.WartoscZakupu = cKolekcja.CenaNetto * cNetto;
                }
                else
                    WidokListy.SetRowCellValue(e.RowHandle, "WartoscZakupu", null);
                return;
            }

            // A goods name chosen while a contractor is picked resets the line's quantity, VAT
            // rate and masses to the default values below.
            if (e.Column.FieldName == "Towar.Nazwa" && cmbKontrahent.EditValue != null)
            {
                xFPOMPozycja vPozycja = (xFPOMPozycja)WidokListy.GetRow(e.RowHandle);

                if (vPozycja != null)
                {
                    // Quantity, waste mass and net mass become 1 and the VAT rate becomes 0,
                    // written through the grid so the cell handlers see the changes.
                    WidokListy.SetRowCellValue(e.RowHandle, "Ilosc", 1m);
                    WidokListy.SetRowCellValue(e.RowHandle, "StawkaVAT", 0m);
                    WidokListy.SetRowCellValue(e.RowHandle, "MasaOdpadow", 1m);
                    WidokListy.SetRowCellValue(e.RowHandle, "MasaNetto", 1m);
                }

                return;
            }
        }

        /// <summary>
        /// Puts what the window shows on the document, saves it (ZapiszDokument: it wants lines, a
        /// contractor and a number, counts the lines and the total, and moves the series on) and
        /// commits its unit of work, then writes its receipts in the warehouse (ZapiszDoMagazynu); the window then closes.
        /// </summary>
        void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Header editors and the open cell reach the model before saving; otherwise the save
            // would use stale values.
            PrzepiszDane();
            // When ZapiszDokument refuses, the window stays open and nothing is committed.
            if (!xModel.ZapiszDokument()) return;
            // The first commit stores the document and its lines.
            Sesja.CommitChanges();
            // Keyed now, a new document writes its receipts too.
            xModel.ZapiszDoMagazynu();
            Sesja.CommitChanges();
            // The save mode is turned off before closing, so the close does not roll back what was
            // just committed.
            TrybZapisu = dsTrybiZapisu.Wylaczony;
            // DialogResult OK tells the opener the document was saved; the closing handler acts
            // only on Cancel.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Puts what the window shows (header editors, the line being edited) on the document and its lines.</summary>
        void PrzepiszDane()
        {
            // Posts the cell being edited so that the line values copied below are current.
            WidokListy.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Seria = SeriaNumeracji.SelectedItem as xFPOM_SeriaDokumentow;
            xModel.Magazyn = Magazyn.SelectedItem as Magazyn;
            xModel.Kasa = Kasa.SelectedItem as Allemex.Kasa.xRejestrKasowy;
            xModel.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
            xModel.Wystawil = Wystawil.Text;
            xModel.ZrodloPochodzenia = ZrodloPochodzenia.Text;
            xModel.PozycjaKsiegowa = PozycjaKsiegowa.Text;
            xModel.Uwagi = Uwagi.Text;
            xModel.BezMagazynu = BezMagazynu.Checked;
            xModel.BezKasy = BezKasy.Checked;
            xModel.Bufor = Bufor.Checked;
            xModel.BDO_Przeslij = BDO_Przeslij.Checked;
            xModel.KosztTransportu = KosztTransportu.Value;
            xModel.IloscBrutto = IloscBrutto.Value;
            xModel.Tara = Tara.Value;
            xModel.IloscNetto = IloscNetto.Value;
            // Each line receives the header contractor and date, so lines added before those were
            // changed still match the document.
            foreach (xFPOMPozycja pozycja in xModel.Pozycje)
            {
                pozycja.Kontrahent = xModel.Kontrahent;
                pozycja.DataWystawienia = xModel.DataWystawienia;
            }
        }

        void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The contractor picked in the contractor picker goes on the document, read in its unit of work.
            Allemex.Kontrahenci.xKontrahent wybrany = SI.WybierzKontrahenta();
            // Setting the value goes through cmbKontrahent_EditValueChanged, which puts the
            // contractor on the document; a cancelled picker changes nothing.
            if (wybrany != null) cmbKontrahent.EditValue = wybrany.Oid;
        }

        /// <summary>
        /// Prints the window's current state, because Wydruk copies the editors into the model
        /// first.
        /// </summary>
        void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            Wydruk().Print();
        }

        void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            Wydruk().ShowPreviewDialog();
        }

        /// <summary>
        /// Opens the waste product list as a modal window; nothing is read back from it.
        /// </summary>
        void Link_ProduktyOdpadowe_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            new ListaProduktowOdpadowychOkno().ShowDialog();
        }

        void xFPOM_Okno_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>The contractor's deferred document (ZnajdzOdroczony) is shown to go on with in place of the new one, which is dropped.</summary>
        void PrzyciskZaladujOdroczony_Click(object sender, EventArgs e)
        {
            // A DokumentBufor of 0, or a document since deleted, gives null, and nothing changes.
            xFPOM odroczony = Sesja.GetObjectByKey<xFPOM>(DokumentBufor);
            if (odroczony == null) return;
            // Only a document not yet stored is thrown away; a stored one stays in the database
            // when the window switches to the deferred one.
            if (Sesja.IsNewObject(xModel))
            {
                // ToList copies the lines first, so deleting them does not alter the collection
                // being enumerated.
                foreach (xFPOMPozycja pozycja in xModel.Pozycje.ToList()) pozycja.Delete();
                xModel.Delete();
            }
            xModel = odroczony;
            // The loaded document is an existing one, so Cancel afterwards asks before discarding
            // and reloads it.
            TrybZapisu = dsTrybiZapisu.Modyfikuj;
            // Reuses the Shown handler to refill every editor from the loaded document.
            xFPOM_Okno_Shown(sender, e);
        }

        void xFPOM_Okno_KeyUp(object sender, KeyEventArgs e)
        {
        }
        void Kasa_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the goods list adds the focused goods; passing null is fine because the
        /// add handler never reads its event arguments.
        /// </summary>
        void Lista_Towary_DoubleClick(object sender, EventArgs e)
        {
            Link_DodajTowar_OpenLink(sender, null);
        }

        void xFPOM_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a cancelled close asks anything; OK closes without questions because the
            // document is already saved.
            if (this.DialogResult == DialogResult.Cancel)
            {
                switch (TrybZapisu)
                {
                    // A new document with lines asks before it is dropped. Answering No keeps the
                    // window open through e.Cancel.
                    case dsTrybiZapisu.Nowy:
                        if (Kolekcja.Items.Count > 0)
                        {
                            e.Cancel = dsMsg.Pytanie("Czy zrezygnować z wprowadzenia nowego dokumentu?") == DialogResult.No;
                            if (!e.Cancel)
                                TrybZapisu = dsTrybiZapisu.Wylaczony;
                        }
                        else
                        {
                            // A new document without lines is rolled back silently when it has
                            // pending changes.
                            if (Sesja.IsObjectToSave(xModel))
                                Sesja.RollbackTransaction();

                            TrybZapisu = dsTrybiZapisu.Wylaczony;
                            Close();
                        }
                        break;

                    // For a modified document, confirmation discards the unit of work's changes
                    // and rereads the document, so it shows its stored values again.
                    case dsTrybiZapisu.Modyfikuj:
                        e.Cancel = dsMsg.Pytanie("Czy wyrzucić niezapisany dokument?") == DialogResult.No;
                        if (!e.Cancel)
                        {
                            TrybZapisu = dsTrybiZapisu.Wylaczony;

                            if (Sesja.IsObjectToSave(xModel))
                                Sesja.RollbackTransaction();

                            // Reload rereads the document from the database after the rollback, so
                            // objects held elsewhere see the stored values.
                            xModel.Reload();
                        }
                        break;
                }
            }
        }

        /// <summary>The goods catalogue, to add goods; the goods list then shows them.</summary>
        void Link_NowyTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // WywolanaZ gives the goods window this window's name; the window is disposed when the
            // block ends.
            using (var okno = new Allemex.Odpady.UI.Magazyn_Towary_Okno { WywolanaZ = Name })
            {
                okno.ShowDialog();
                // The goods list is rebound only when the goods window reports a change, so the
                // new goods appear in it.
                if (okno.Aktualizuj) Lista_Towary.DataSource = new XPCollection<Towar>(Sesja);
            }
        }

        /// <summary>A new contractor, filled in its data window, becomes the document's contractor.</summary>
        void Link_NowyKontrahent_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent nowy = SI.DodajKontrahenta();
            if (nowy == null) return;
            // The look-up is rebound before the value is set, so the new contractor is among its
            // rows and can be selected.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            cmbKontrahent.EditValue = nowy.Oid;
        }

        /// <summary>
        /// When an editor opens in the goods-name or waste-code column, the look-up editor and its
        /// popup view are initialized at once, so their lists are ready before the first drop-down.
        /// </summary>
        void WidokListy_ShownEditor(object sender, EventArgs e)
        {
            GridView vGrid = (GridView)Lista.MainView;

            if (vGrid.FocusedColumn == xFPOM_Okno_NazwaTowaru && vGrid.ActiveEditor is LookUpEdit)
            {
                LookUpEdit vEdytor = (LookUpEdit)vGrid.ActiveEditor;
                vEdytor.Properties.ForceInitialize();
            }

            if (vGrid.FocusedColumn == xFPOM_Okno_KodOdpadu && vGrid.ActiveEditor is GridLookUpEdit)
            {
                GridLookUpEdit vEdytor = (GridLookUpEdit)vGrid.ActiveEditor;
                vEdytor.Properties.ForceInitialize();
                vEdytor.Properties.View.ForceInitialize();
            }
        }

        /// <summary>
        /// Clicking into a number cell selects its whole text, so typing replaces the value instead
        /// of adding to it.
        /// </summary>
        void Edytor_Liczba_MouseUp(object sender, MouseEventArgs e)
        {
            ((CalcEdit)sender).SelectAll();
        }

        void Reselect()
        {
        }

        /// <summary>
        /// Skipped while the save mode is off, as during loading in the Shown handler or after
        /// layout customization.
        /// </summary>
        void SeriaNumeracji_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TrybZapisu == dsTrybiZapisu.Wylaczony)
                return;

            if (SeriaNumeracji.SelectedItem is xFPOM_SeriaDokumentow)
                xModel.PoleWymagajacePrzeliczeniaPozycji();
            return;
        }

        /// <summary>The document takes the next number of the series chosen (next number/series/year).</summary>
        void Link_ZmienNumerDokumentu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (SeriaNumeracji.SelectedItem is xFPOM_SeriaDokumentow seria)
                Numer.Text = NumerZSerii(seria);
        }

        /// <summary>
        /// The number is the series' next number plus one, in the year of the date editor. For
        /// example, a KolejnyNumer of 41 gives number 42 for the year shown in the date editor.
        /// </summary>
        string NumerZSerii(xFPOM_SeriaDokumentow seria) => xFPOM.NumerWSerii(seria, seria.KolejnyNumer + 1, DataWystawienia.DateTime.Year);

        /// <summary>
        /// A copy of the document's contractor (as the contractor list copies one), filled in its data
        /// window, becomes the document's contractor; cancelled, the copy is not kept.
        /// </summary>
        void Link_KopiujKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // A copy needs an existing contractor on the document.
            if (xModel.Kontrahent == null) return;
            // The copy is made from the contractor's Id; a null result stops here.
            Allemex.Kontrahenci.xKontrahent kopia = Allemex.Kontrahenci.xKontrahent.UtworzKopie(xModel.Kontrahent.Id);
            if (kopia == null) return;
            // The data window works in the default session, so the copy and its edits are stored
            // outside this window's unit of work. A copy not confirmed with OK is deleted.
            using (var okno = new xKontrahent_Zmien { IdKontrahenta = kopia.Id, Sesja = Session.DefaultSession })
                if (okno.ShowDialog(this) != DialogResult.OK) { kopia.Delete(); return; }
            // Rebinding lets the look-up find the new copy by its Oid before it is selected.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            cmbKontrahent.EditValue = kopia.Oid;
        }

        /// <summary>
        /// Setting DialogResult closes the modal window, and the closing handler then asks
        /// according to the save mode.
        /// </summary>
        void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click that lands on a data row opens the editor; headers and empty
            // space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vInfo = ((GridView)Lista.MainView).CalcHitInfo(((MouseEventArgs)e).Location);

            if (vInfo.InRow)
            {
                Przycisk_ModyfikujPozycje_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>The document's contractor in its data window (as the contractor list modifies one); the look-up shows it anew.</summary>
        void Link_ModyfikujKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (xModel.Kontrahent == null) return;
            using (var okno = new xKontrahent_Zmien { IdKontrahenta = xModel.Kontrahent.Id, Sesja = Session.DefaultSession })
                if (okno.ShowDialog(this) != DialogResult.OK) return;
            // The contractor was edited in the default session, so it is reread here to show the
            // changes.
            xModel.Kontrahent.Reload();
            // Rerunning the look-up handler refreshes the name and address and searches for the
            // deferred document again.
            cmbKontrahent_EditValueChanged(sender, e);
        }

        /// <summary>
        /// Row previews are given a fixed height of 60 pixels.
        /// </summary>
        void WidokListy_MeasurePreviewHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            e.RowHeight = 60;
        }

        /// <summary>The contractor picked in the look-up goes on the document; its name and address are shown.</summary>
        void cmbKontrahent_EditValueChanged(object sender, System.EventArgs e)
        {
            // No selected row sets the document's contractor to null.
            xModel.Kontrahent = cmbKontrahent.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            // An empty string is shown when there is no contractor. Otherwise the name sits on the
            // first line and "postal code city, street" on the second.
            Kontrahent_Info.Text = xModel.Kontrahent == null ? "" : xModel.Kontrahent.Nazwa + Environment.NewLine + xModel.Kontrahent.KodPocztowy + " " + xModel.Kontrahent.Miasto + ", " + xModel.Kontrahent.Ulica;
            // Changing the contractor changes which deferred document can be loaded.
            ZnajdzOdroczony();
        }

        /// <summary>The cash register chosen is topped up: a cash receipt (KP) of it, filled and stored in its window.</summary>
        void Link_ZasilKase_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The register currently chosen in the picker, possibly null, is passed to the cash
            // receipt window.
            using (var okno = new Allemex.Kasa.KPOkno { Kasa = Kasa.SelectedItem as Allemex.Kasa.xRejestrKasowy })
                okno.ShowDialog(this);
        }

        /// <summary>
        /// The transport cost is spread over the lines by their masses: each line's net price is lowered
        /// by the cost per unit of mass (cost / all lines' mass), so the lines' value falls by the cost.
        /// </summary>
        void KosztTransportu_PrzeliczCeny_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Posts the open cell so the masses summed below include it.
            WidokListy.CloseEditor();
            // The total mass of every line gives the divisor for the per-unit cost.
            decimal masa = xModel.Pozycje.Sum(p => p.MasaOdpadow);
            // Zero mass or zero cost leaves the prices alone; this also avoids dividing by zero.
            if (masa == 0 || KosztTransportu.Value == 0) return;
            // The cost is rounded to 4 places, half away from zero. For example, a cost of 50 over
            // masses of 100 and 150 gives 50/250 = 0.2, so net prices of 3.00 and 2.50 become 2.80
            // and 2.30.
            decimal naJednostke = Math.Round(KosztTransportu.Value / masa, 4, MidpointRounding.AwayFromZero);
            foreach (xFPOMPozycja pozycja in xModel.Pozycje)
            {
                // Each line's price is lowered by the same amount per unit of mass and then
                // recounted.
                pozycja.CenaNetto -= naJednostke;
                pozycja.ObliczWartosci();
            }
            Zmodyfikowano = true;
            WidokListy.RefreshData();
        }

        /// <summary>The net quantity is the gross less the tare (as the weighing ticket's).</summary>
        void IloscBrutto_EditValueChanged(object sender, EventArgs e)
        {
            // Only gross edits are wired to this handler, and the tara is read as it stands. For
            // example, gross 1250 and tara 50 give net 1200.
            IloscNetto.Value = IloscBrutto.Value - Tara.Value;
        }

        /// <summary>The window's layout customization: each field of the layout shown or hidden.</summary>
        void Przycisk_DostosujWyglad_Click(object sender, EventArgs e)
        {
            // Opens the layout customization form; when it closes, the save mode turns off through
            // the HideCustomization handler.
            layoutControl1.ShowCustomizationForm();
        }

        /// <summary>
        /// Fills the custom footers of the line grid.
        /// </summary>
        void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string vFieldName = ((GridSummaryItem)e.Item).FieldName;

            // Only the final Calculate step sets a value, computed over all the lines at once
            // rather than row by row.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                switch (vFieldName)
                {
                    // The mass footer adds up the waste masses. For example, waste masses of 2
                    // and 3 show 5.
                    case "MasaOdpadow":
                        decimal cBrutto = Kolekcja.Cast<xPozycjaDokumentuOdpadowego>().Select(x => x.MasaOdpadow).Sum();
                        e.CustomValue = cBrutto;
                        break;
                    // The price footer is a plain sum of the net prices, shown with 2 decimals.
                    // For example, prices of 3 and 2.5 show 5.50.
                    case "CenaNetto":
                        e.CustomValue = Kolekcja.Cast<xPozycjaDokumentuOdpadowego>().Select(x => x.CenaNetto).Sum();
                        break;
                }
            }
        }

        /// <summary>
        /// Removes the document's link to its linked document in three steps, each guarded by a
        /// non-null link.
        /// </summary>
        void cmbOddzial_UsunPowiazanie_Click(object sender, EventArgs e)
        {
            // The linked document is taken as a W3Sprzedaz, and its own reference is cleared and
            // saved.
            W3Sprzedaz vWysylka = (W3Sprzedaz)xModel.IdDokumentuMultimagazynowego;
            if (vWysylka != null)
            {
                vWysylka.Wysylka = null;
                vWysylka.Save();
            }

            // The linked document's Oid identifies the remote record named in the delete request.
            if (xModel.IdDokumentuMultimagazynowego != null)
                HttpClientHelper.xDeletePac3($"WydZewn/{xModel.IdDokumentuMultimagazynowego.Oid}");

            // The local copy is deleted, then the link is cleared, and the document is saved and
            // committed.
            if (xModel.IdDokumentuMultimagazynowego != null)
            {
                dsUsunDokument(xModel.IdDokumentuMultimagazynowego);
                xModel.IdDokumentuMultimagazynowego = null;
                xModel.Save();
                Sesja.CommitChanges();
            }
        }

        void MenuPCC_Zlozenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.WystawienieKorekty = false;
            SchemaXsd obj = new SchemaXsd("PPWT_1_1", null);
            // A random number from 100 up to one below int.MaxValue, seeded from a new Guid's
            // hash, becomes the declaration's document number as text.
            xModel.PccLosowyNumerDokumentu = new Random(Guid.NewGuid().GetHashCode()).Next(100, int.MaxValue).ToString();
            xModel.PccSstatusDokumentuZl = "NEW";
            xModel.PccSporzadzil = "<PCC_SPORZADZIL_ID>";
            xModel.PccZrodloPochodzenia = "<PCC_ZRODLO_POCHODZENIA_ID>";
            xModel.PccRok = DateTime.Now.Year;
            xModel.PccMiesiac = DateTime.Now.Month;
            wStawkiVAT wPodatki = new wStawkiVAT(Sesja);
            xModel.BTStawka = wPodatki.Kolekcja.Cast<StawkaVAT>().Where(x => x.Wartosc == 23).First();

            PccPozycja tPozycja = new PccPozycja();
            tPozycja.NazwaTowaru = "złoto - stopy i półprodukty";
            tPozycja.KodTowaru = "7108 11 ";
            tPozycja.PartiaOdpadu = "odpad 01";
            tPozycja.Jednostka = 1;
            tPozycja.MasaOdpadow = 10;
            tPozycja.CenaNetto = 11;
            tPozycja.StawkaVAT = 12;
            tPozycja.WartoscNetto = 13;
            tPozycja.WartoscVAT = 14;
            tPozycja.WartoscBrutto = 15;
            tPozycja.WagaNetto = 17;
            tPozycja.WagaBrutto = 18;
            xModel.Pozycje.Add(tPozycja);

            xModel.Zatwierdz();
            xModel.Magazyn = (W3Magazyn)(from W3Magazyn x in Sesja.Query<W3Magazyn>() where x.Symbol == "150 MAG" select x).First();
            xModel.Sesja = this.Sesja;
            xModel.Save();
            Sesja.CommitChanges();
            setProperty(xModel);

            // The document is serialized, hashed with SHA-256, and stored as hyphen-separated
            // hexadecimal pairs, for example "AB-01-…".
            var l = BitConverter.ToString(sha256_hash(obj.SerializeToString(xModel)));
            xModel.aFirmaSygnatura = l;

            HttpClientHelper.xWyslijSchemaPPWT(new PPWT_1_1Schema() { Obiekt = xModel });
        }

        void MenuPCC_Korekta_ItemClick(object sender, ItemClickEventArgs e)
        {
            Uwagi.Text = "6722 4/23 / 0002";
        }

        /// <summary>
        /// Chooses the print action by the clicked item's name.
        /// </summary>
        void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "MenuDrukuj_Standardowy_Podglad":
                    Wydruk().ShowPreviewDialog();
                    break;
                case "MenuDrukuj_Standardowy_Drukuj":
                    Wydruk().Print();
                    break;
            }
        }

        /// <summary>The standard printout of this document as the window shows it, with its lines (stored or not).</summary>
        xFPOM_Wydruk Wydruk()
        {
            // Copies the editors into the model first, so the printout matches the screen even
            // when nothing has been saved.
            PrzepiszDane();
            return new xFPOM_Wydruk(xModel);
        }

        /// <summary>
        /// Fills the payment form picker with six fixed entries and selects the first, GOTÓWKA.
        /// </summary>
        void xFPOM_Okno_Load(object sender, EventArgs e)
        {
            //Sposob platnosci
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("GOTÓWKA"));
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("KARTĄ"));
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("PRZELEWEM"));
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("ZAKOMPENSOWANE"));
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("DEPOZYT"));
            cmbFormaPlatnosci.Properties.Items.Add(new FormaPlatnosci2("INNE"));

            cmbFormaPlatnosci.SelectedIndex = 0;
        }

        /// <summary>The document's cost category (its cost group) picked in the cost groups' window, as a purchase invoice's.</summary>
        void Kategoria_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // A null result means the choice was cancelled, and the category stays as it was.
            GrupaKosztow grupa = xGrupaKosztow.WybierzGrupeKosztow(Sesja);
            if (grupa == null) return;
            xModel.Grupa = grupa;
            Kategoria.Text = grupa.Info;
        }

        /// <summary>Previews the standard printout of this document.</summary>
        void MenuDrukuj_Standardowy_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wydruk().ShowPreviewDialog();
        }

        /// <summary>An empty line, in kilograms, to be filled in the document's list.</summary>
        void Przycisk_DodajPozycje_Click(object sender, EventArgs e)
        {
            // The new blank line is focused by DodajPozycje, and its editor is opened at once.
            DodajPozycje(new xFPOMPozycja(Sesja) { Jednostka = "kg" });
            Przycisk_ModyfikujPozycje_Click(sender, e);
        }

        /// <summary>The focused line is edited in the document's list.</summary>
        void Przycisk_ModyfikujPozycje_Click(object sender, EventArgs e)
        {
            // Does nothing when no line is focused; otherwise the grid takes focus so the editor
            // can open in it.
            if (WidokListy.GetFocusedRow() == null) return;
            Lista.Focus();
            WidokListy.ShowEditor();
        }

        /// <summary>The focused line is removed after asking (deleted when the document is saved).</summary>
        void Przycisk_UsunPozycje_Click(object sender, EventArgs e)
        {
            xFPOMPozycja pozycja = WidokListy.GetFocusedRow() as xFPOMPozycja;
            // Only an answer of Yes removes the line.
            if (pozycja == null || dsMsg.Pytanie("Czy usunąć wybraną pozycję?") != DialogResult.Yes) return;
            // The line leaves the collection and is marked deleted in the unit of work; it goes
            // from the database when Sesja is committed.
            xModel.Pozycje.Remove(pozycja);
            pozycja.Delete();
            Zmodyfikowano = true;
            WidokListy.RefreshData();
        }

        /// <summary>What saving does: set by the opener to a new or a changed document; off while the layout is customised.</summary>
        public dsTrybiZapisu TrybZapisu { get; set; }

        /// <summary>The document's lines.</summary>
        KolekcjaPozycji Kolekcja => new KolekcjaPozycji(xModel.Pozycje);

        /// <summary>Before a declaration is signed: the document is stamped with the time of its change.</summary>
        void setProperty(xFPOM Dokument)
        {
            // Stamps the document with the current local time in DataModyfikacji.
            Dokument.DataModyfikacji = DateTime.Now;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text and returns the 32-byte SHA-256 digest.
        /// </summary>
        static byte[] sha256_hash(string Tekst)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Tekst));
        }

        /// <summary>Deletes the local copy of a linked document.</summary>
        void dsUsunDokument(XPBaseObject Dokument)
        {
            // Marks the object deleted in its own session; it goes from the database when that
            // session commits.
            Dokument.Delete();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager and the popup
        /// menus, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: Load fills the payment forms, Shown loads
        /// the document, and FormClosing asks on cancel. It also wires CellValueChanged and
        /// CustomSummaryCalculate on the line grid, with custom footers for waste mass (3 decimals)
        /// and net price (2 decimals).
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Link_DodajTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xFPOM_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_ProduktOdpadowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_ProduktyOdpadowe = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GrupaTowar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Link_ZatwierdzPozycje = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Link_AnulujTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista_Towary = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Towary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DaneTowarow = new DevExpress.Xpo.XPCollection();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xFPOM_Okno_MasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Liczba = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.xFPOM_Okno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_KartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Magazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_ProduktyOdpadowe = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.Bufor = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskDrukujPCC3 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskZaladujOdroczony = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_Odroczony = new DevExpress.XtraLayout.LayoutControlItem();
            this.SeriaNumeracji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WartoscNetto_Info = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.xFPOM_Okno_MasaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFPOM_Okno_Zanieczyszczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.Kasa_Info = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_NowyTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_NowyKontrahent = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezKasy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Edytor_Jednostka = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SeriaNumeracji_KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_ZmienNumerDokumentu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_KopiujKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_ModyfikujKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DaneKontrahentow = new DevExpress.Xpo.XPCollection();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscPodatku = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_ZasilKase = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zablokowany_Info = new DevExpress.XtraLayout.SimpleLabelItem();
            this.KosztTransportu = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KosztTransportu_PrzeliczCeny = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Tara = new DevExpress.XtraEditors.CalcEdit();
            this.IloscBrutto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IloscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_DostosujWyglad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbOddzial_UsunPowiazanie = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuPCC_Zlozenie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPCC_Korekta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPCC = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_RodzajZanieczyszczen = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Kategoria = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kategoria_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Uzytkownik_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Uzytkownik_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MenuDrukuj_Standardowy_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Uwagi = new DevExpress.XtraEditors.MemoEdit();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PozycjaKsiegowa = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BDO_Przeslij = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_DodajPozycje = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Przycisk_ModyfikujPozycje = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_UsunPozycje = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista_Towary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Towary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneTowarow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneKontrahentow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuPCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Link_DodajTowar);
            this.layoutControl1.Controls.Add(this.Link_ZatwierdzPozycje);
            this.layoutControl1.Controls.Add(this.Link_AnulujTowar);
            this.layoutControl1.Controls.Add(this.Lista_Towary);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.Magazyn);
            this.layoutControl1.Controls.Add(this.Kasa);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.layoutControl1.Controls.Add(this.Link_ProduktyOdpadowe);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.Bufor);
            this.layoutControl1.Controls.Add(this.PrzyciskDrukuj);
            this.layoutControl1.Controls.Add(this.Wystawil);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.NumerRejestracyjny);
            this.layoutControl1.Controls.Add(this.ZrodloPochodzenia);
            this.layoutControl1.Controls.Add(this.PrzyciskDrukujPCC3);
            this.layoutControl1.Controls.Add(this.PrzyciskZaladujOdroczony);
            this.layoutControl1.Controls.Add(this.SeriaNumeracji);
            this.layoutControl1.Controls.Add(this.gaugeControl1);
            this.layoutControl1.Controls.Add(this.gaugeControl2);
            this.layoutControl1.Controls.Add(this.Link_NowyTowar);
            this.layoutControl1.Controls.Add(this.Link_NowyKontrahent);
            this.layoutControl1.Controls.Add(this.BezKasy);
            this.layoutControl1.Controls.Add(this.SeriaNumeracji_KolejnyNumer);
            this.layoutControl1.Controls.Add(this.Link_ZmienNumerDokumentu);
            this.layoutControl1.Controls.Add(this.Link_KopiujKontrahenta);
            this.layoutControl1.Controls.Add(this.cmbOddzial);
            this.layoutControl1.Controls.Add(this.Link_ModyfikujKontrahenta);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.WartoscPodatku);
            this.layoutControl1.Controls.Add(this.Link_ZasilKase);
            this.layoutControl1.Controls.Add(this.KosztTransportu);
            this.layoutControl1.Controls.Add(this.KosztTransportu_PrzeliczCeny);
            this.layoutControl1.Controls.Add(this.Tara);
            this.layoutControl1.Controls.Add(this.IloscBrutto);
            this.layoutControl1.Controls.Add(this.IloscNetto);
            this.layoutControl1.Controls.Add(this.Przycisk_DostosujWyglad);
            this.layoutControl1.Controls.Add(this.cmbOddzial_UsunPowiazanie);
            this.layoutControl1.Controls.Add(this.Kategoria);
            this.layoutControl1.Controls.Add(this.Kategoria_Wybierz);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.Uwagi);
            this.layoutControl1.Controls.Add(this.PozycjaKsiegowa);
            this.layoutControl1.Controls.Add(this.cmbFormaPlatnosci);
            this.layoutControl1.Controls.Add(this.BDO_Przeslij);
            this.layoutControl1.Controls.Add(this.Przycisk_DodajPozycje);
            this.layoutControl1.Controls.Add(this.Przycisk_ModyfikujPozycje);
            this.layoutControl1.Controls.Add(this.Przycisk_UsunPozycje);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.Edytor_ProduktyOdpadowe,
                this.Edytor_Liczba,
                this.Edytor_Jednostka,
                this.Edytor_RodzajZanieczyszczen});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.xFPOM_Okno_NazwaTowaru,
                this.xFPOM_Okno_KodOdpadu,
                this.xFPOM_Okno_ProduktOdpadowy,
                this.xFPOM_Okno_MasaBrutto,
                this.xFPOM_Okno_MasaOdpadow,
                this.xFPOM_Okno_Jednostka,
                this.xFPOM_Okno_CenaNetto,
                this.xFPOM_Okno_WartoscNetto,
                this.xFPOM_Okno_Zanieczyszczenia,
                this.gridColumn5,
                this.xFPOM_Okno_KartaEwidencji,
                this.gridColumn6});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            this.WidokListy.ShownEditor += new System.EventHandler(this.WidokListy_ShownEditor);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.MeasurePreviewHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.WidokListy_MeasurePreviewHeight);
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);

            this.xFPOM_Okno_NazwaTowaru.FieldName = "Towar.Nazwa";
            this.xFPOM_Okno_NazwaTowaru.Name = "xFPOM_Okno_NazwaTowaru";
            this.xFPOM_Okno_NazwaTowaru.Visible = true;
            this.xFPOM_Okno_NazwaTowaru.VisibleIndex = 0;

            this.xFPOM_Okno_KodOdpadu.FieldName = "KodOdpadu";
            this.xFPOM_Okno_KodOdpadu.Name = "xFPOM_Okno_KodOdpadu";
            this.xFPOM_Okno_KodOdpadu.Visible = true;
            this.xFPOM_Okno_KodOdpadu.VisibleIndex = 1;

            this.xFPOM_Okno_ProduktOdpadowy.ColumnEdit = this.Edytor_ProduktyOdpadowe;
            this.xFPOM_Okno_ProduktOdpadowy.FieldName = "ProduktOdpadowy";
            this.xFPOM_Okno_ProduktOdpadowy.Name = "xFPOM_Okno_ProduktOdpadowy";
            this.xFPOM_Okno_ProduktOdpadowy.Visible = true;
            this.xFPOM_Okno_ProduktOdpadowy.VisibleIndex = 2;

            this.xFPOM_Okno_MasaBrutto.ColumnEdit = this.Edytor_Liczba;
            this.xFPOM_Okno_MasaBrutto.FieldName = "MasaBrutto";
            this.xFPOM_Okno_MasaBrutto.Name = "xFPOM_Okno_MasaBrutto";
            this.xFPOM_Okno_MasaBrutto.Visible = true;
            this.xFPOM_Okno_MasaBrutto.VisibleIndex = 3;

            this.xFPOM_Okno_MasaOdpadow.ColumnEdit = this.Edytor_Liczba;
            this.xFPOM_Okno_MasaOdpadow.FieldName = "MasaOdpadow";
            this.xFPOM_Okno_MasaOdpadow.Name = "xFPOM_Okno_MasaOdpadow";
            this.xFPOM_Okno_MasaOdpadow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "MasaOdpadow", "{0:n3}")});
            this.xFPOM_Okno_MasaOdpadow.Visible = true;
            this.xFPOM_Okno_MasaOdpadow.VisibleIndex = 4;

            this.xFPOM_Okno_Jednostka.ColumnEdit = this.Edytor_Jednostka;
            this.xFPOM_Okno_Jednostka.FieldName = "Jednostka";
            this.xFPOM_Okno_Jednostka.Name = "xFPOM_Okno_Jednostka";
            this.xFPOM_Okno_Jednostka.Visible = true;
            this.xFPOM_Okno_Jednostka.VisibleIndex = 5;

            this.xFPOM_Okno_CenaNetto.ColumnEdit = this.Edytor_Liczba;
            this.xFPOM_Okno_CenaNetto.FieldName = "CenaNetto";
            this.xFPOM_Okno_CenaNetto.Name = "xFPOM_Okno_CenaNetto";
            this.xFPOM_Okno_CenaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CenaNetto", "{0:n2}")});
            this.xFPOM_Okno_CenaNetto.Visible = true;
            this.xFPOM_Okno_CenaNetto.VisibleIndex = 6;

            this.xFPOM_Okno_WartoscNetto.FieldName = "WartoscNetto";
            this.xFPOM_Okno_WartoscNetto.Name = "xFPOM_Okno_WartoscNetto";
            this.xFPOM_Okno_WartoscNetto.Visible = true;
            this.xFPOM_Okno_WartoscNetto.VisibleIndex = 7;

            this.xFPOM_Okno_Zanieczyszczenia.FieldName = "Zanieczyszczenia";
            this.xFPOM_Okno_Zanieczyszczenia.Name = "xFPOM_Okno_Zanieczyszczenia";
            this.xFPOM_Okno_Zanieczyszczenia.Visible = true;
            this.xFPOM_Okno_Zanieczyszczenia.VisibleIndex = 8;

            this.gridColumn5.ColumnEdit = this.Edytor_RodzajZanieczyszczen;
            this.gridColumn5.FieldName = "RodzajZanieczyszczen";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;

            this.xFPOM_Okno_KartaEwidencji.FieldName = "KartaEwidencji";
            this.xFPOM_Okno_KartaEwidencji.Name = "xFPOM_Okno_KartaEwidencji";
            this.xFPOM_Okno_KartaEwidencji.Visible = true;
            this.xFPOM_Okno_KartaEwidencji.VisibleIndex = 10;

            this.gridColumn6.Name = "gridColumn6";

            // repozytorium edytorów
            this.Edytor_ProduktyOdpadowe.Name = "Edytor_ProduktyOdpadowe";
            this.Edytor_Liczba.Name = "Edytor_Liczba";
            this.Edytor_Liczba.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Edytor_Liczba_MouseUp);
            this.Edytor_Jednostka.Name = "Edytor_Jednostka";
            this.Edytor_RodzajZanieczyszczen.Name = "Edytor_RodzajZanieczyszczen";

            // Lista_Towary
            this.Lista_Towary.DataSource = this.DaneTowarow;
            this.Lista_Towary.MainView = this.WidokListy_Towary;
            this.Lista_Towary.Name = "Lista_Towary";
            this.Lista_Towary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Towary });
            this.Lista_Towary.DoubleClick += new System.EventHandler(this.Lista_Towary_DoubleClick);

            this.DaneTowarow.ObjectType = typeof(Towar);

            this.WidokListy_Towary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaTowaru,
                this.colKodTowaru,
                this.colKodOdpadu,
                this.colJednostka,
                this.colCenaNetto});
            this.WidokListy_Towary.GridControl = this.Lista_Towary;
            this.WidokListy_Towary.Name = "WidokListy_Towary";
            this.WidokListy_Towary.OptionsBehavior.Editable = false;
            this.WidokListy_Towary.OptionsView.ShowGroupPanel = false;

            this.colNazwaTowaru.FieldName = "Nazwa";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 1;
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 3;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 4;

            // cmbKontrahent
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DataSource = this.DaneKontrahentow;
            this.cmbKontrahent.Properties.PopupView = this.gridView1;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);

            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodKontrahenta,
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.colUlica});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;

            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 5;

            // wskaźniki
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.WartoscNetto_Info });
            this.gaugeControl1.Name = "gaugeControl1";
            this.WartoscNetto_Info.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] { this.digitalBackgroundLayerComponent1 });
            this.WartoscNetto_Info.Name = "WartoscNetto_Info";
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent1";

            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.Kasa_Info });
            this.gaugeControl2.Name = "gaugeControl2";
            this.Kasa_Info.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] { this.digitalBackgroundLayerComponent2 });
            this.Kasa_Info.Name = "Kasa_Info";
            this.digitalBackgroundLayerComponent2.Name = "digitalBackgroundLayerComponent2";

            // PaskiNarzedzi
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.MenuPCC_Zlozenie,
                this.MenuPCC_Korekta,
                this.barSubItem1,
                this.MenuDrukuj_Uzytkownik_Podglad,
                this.MenuDrukuj_Uzytkownik_Drukuj,
                this.MenuDrukuj_Standardowy_Podglad});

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

            this.MenuPCC_Zlozenie.Name = "MenuPCC_Zlozenie";
            this.MenuPCC_Zlozenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPCC_Zlozenie_ItemClick);
            this.MenuPCC_Korekta.Name = "MenuPCC_Korekta";
            this.MenuPCC_Korekta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPCC_Korekta_ItemClick);

            this.MenuPCC.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuPCC_Zlozenie, this.MenuPCC_Korekta });
            this.MenuPCC.Manager = this.PaskiNarzedzi;
            this.MenuPCC.Name = "MenuPCC";

            this.MenuDrukuj_Standardowy_Podglad.Name = "MenuDrukuj_Standardowy_Podglad";
            this.MenuDrukuj_Standardowy_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Standardowy_Podglad_ItemClick);
            this.barSubItem1.AddItem(this.MenuDrukuj_Standardowy_Podglad);
            this.barSubItem1.Name = "barSubItem1";
            this.MenuDrukuj_Uzytkownik_Podglad.Name = "MenuDrukuj_Uzytkownik_Podglad";
            this.MenuDrukuj_Uzytkownik_Drukuj.Name = "MenuDrukuj_Uzytkownik_Drukuj";

            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.barSubItem1,
                this.MenuDrukuj_Uzytkownik_Podglad,
                this.MenuDrukuj_Uzytkownik_Drukuj});
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";

            this.PrzyciskDrukujPCC3.DropDownControl = this.MenuPCC;
            this.PrzyciskDrukujPCC3.Name = "PrzyciskDrukujPCC3";
            this.dropDownButton1.DropDownControl = this.MenuDrukuj;
            this.dropDownButton1.Name = "dropDownButton1";

            // kontrolki edycyjne
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);
            this.PrzyciskZaladujOdroczony.Name = "PrzyciskZaladujOdroczony";
            this.PrzyciskZaladujOdroczony.Click += new System.EventHandler(this.PrzyciskZaladujOdroczony_Click);
            this.Przycisk_DostosujWyglad.Name = "Przycisk_DostosujWyglad";
            this.Przycisk_DostosujWyglad.Click += new System.EventHandler(this.Przycisk_DostosujWyglad_Click);
            this.cmbOddzial_UsunPowiazanie.Name = "cmbOddzial_UsunPowiazanie";
            this.cmbOddzial_UsunPowiazanie.Click += new System.EventHandler(this.cmbOddzial_UsunPowiazanie_Click);
            this.Przycisk_DodajPozycje.Name = "Przycisk_DodajPozycje";
            this.Przycisk_DodajPozycje.Click += new System.EventHandler(this.Przycisk_DodajPozycje_Click);
            this.Przycisk_ModyfikujPozycje.Name = "Przycisk_ModyfikujPozycje";
            this.Przycisk_ModyfikujPozycje.Click += new System.EventHandler(this.Przycisk_ModyfikujPozycje_Click);
            this.Przycisk_UsunPozycje.Name = "Przycisk_UsunPozycje";
            this.Przycisk_UsunPozycje.Click += new System.EventHandler(this.Przycisk_UsunPozycje_Click);

            this.Link_DodajTowar.Name = "Link_DodajTowar";
            this.Link_DodajTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajTowar_OpenLink);
            this.Link_ZatwierdzPozycje.Name = "Link_ZatwierdzPozycje";
            this.Link_ZatwierdzPozycje.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ZatwierdzPozycje_OpenLink);
            this.Link_AnulujTowar.Name = "Link_AnulujTowar";
            this.Link_AnulujTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_AnulujTowar_OpenLink);
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Link_ProduktyOdpadowe.Name = "Link_ProduktyOdpadowe";
            this.Link_ProduktyOdpadowe.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ProduktyOdpadowe_OpenLink);
            this.Link_NowyTowar.Name = "Link_NowyTowar";
            this.Link_NowyTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_NowyTowar_OpenLink);
            this.Link_NowyKontrahent.Name = "Link_NowyKontrahent";
            this.Link_NowyKontrahent.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_NowyKontrahent_OpenLink);
            this.Link_ZmienNumerDokumentu.Name = "Link_ZmienNumerDokumentu";
            this.Link_ZmienNumerDokumentu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ZmienNumerDokumentu_OpenLink);
            this.Link_KopiujKontrahenta.Name = "Link_KopiujKontrahenta";
            this.Link_KopiujKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_KopiujKontrahenta_OpenLink);
            this.Link_ModyfikujKontrahenta.Name = "Link_ModyfikujKontrahenta";
            this.Link_ModyfikujKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ModyfikujKontrahenta_OpenLink);
            this.Link_ZasilKase.Name = "Link_ZasilKase";
            this.Link_ZasilKase.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ZasilKase_OpenLink);
            this.KosztTransportu_PrzeliczCeny.Name = "KosztTransportu_PrzeliczCeny";
            this.KosztTransportu_PrzeliczCeny.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KosztTransportu_PrzeliczCeny_OpenLink);
            this.Kategoria_Wybierz.Name = "Kategoria_Wybierz";
            this.Kategoria_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Kategoria_Wybierz_OpenLink);

            this.DataWystawienia.Name = "DataWystawienia";
            this.Magazyn.Name = "Magazyn";
            this.Kasa.Name = "Kasa";
            this.Kasa.SelectedIndexChanged += new System.EventHandler(this.Kasa_SelectedIndexChanged);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.BezMagazynu.Name = "BezMagazynu";
            this.Bufor.Name = "Bufor";
            this.Wystawil.Name = "Wystawil";
            this.Numer.Name = "Numer";
            this.NumerRejestracyjny.Name = "NumerRejestracyjny";
            this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
            this.SeriaNumeracji.Name = "SeriaNumeracji";
            this.SeriaNumeracji.SelectedIndexChanged += new System.EventHandler(this.SeriaNumeracji_SelectedIndexChanged);
            this.BezKasy.Name = "BezKasy";
            this.SeriaNumeracji_KolejnyNumer.Name = "SeriaNumeracji_KolejnyNumer";
            this.cmbOddzial.Name = "cmbOddzial";
            this.WartoscPodatku.Name = "WartoscPodatku";
            this.KosztTransportu.Name = "KosztTransportu";
            this.Tara.Name = "Tara";
            this.IloscBrutto.Name = "IloscBrutto";
            this.IloscBrutto.EditValueChanged += new System.EventHandler(this.IloscBrutto_EditValueChanged);
            this.IloscNetto.Name = "IloscNetto";
            this.Kategoria.Name = "Kategoria";
            this.Uwagi.Name = "Uwagi";
            this.PozycjaKsiegowa.Name = "PozycjaKsiegowa";
            this.cmbFormaPlatnosci.Name = "cmbFormaPlatnosci";
            this.BDO_Przeslij.Name = "BDO_Przeslij";

            // elementy układu
            this.layoutControlItem1.Control = this.PrzyciskAnuluj;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem2.Control = this.PrzyciskOK;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem4.Control = this.Link_DodajTowar;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem6.Control = this.Link_ZatwierdzPozycje;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem7.Control = this.Link_AnulujTowar;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem8.Control = this.Lista_Towary;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem9.Control = this.DataWystawienia;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem10.Control = this.Magazyn;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem11.Control = this.Kasa;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem12.Control = this.Kontrahent_Info;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem13.Control = this.WartoscPodatku;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem14.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem15.Control = this.Link_ProduktyOdpadowe;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem16.Control = this.BezMagazynu;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem17.Control = this.Bufor;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem18.Control = this.PrzyciskDrukuj;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem19.Control = this.Wystawil;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem20.Control = this.Numer;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem21.Control = this.Uwagi;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem22.Control = this.NumerRejestracyjny;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem23.Control = this.ZrodloPochodzenia;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem24.Control = this.PrzyciskDrukujPCC3;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.Kontener_Odroczony.Control = this.PrzyciskZaladujOdroczony;
            this.Kontener_Odroczony.Name = "Kontener_Odroczony";
            this.layoutControlItem25.Control = this.SeriaNumeracji;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem26.Control = this.gaugeControl1;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem27.Control = this.gaugeControl2;
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem28.Control = this.Link_NowyTowar;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem29.Control = this.Link_NowyKontrahent;
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem30.Control = this.BezKasy;
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem31.Control = this.Link_ZmienNumerDokumentu;
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem32.Control = this.SeriaNumeracji_KolejnyNumer;
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem33.Control = this.Przycisk_ModyfikujPozycje;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem34.Control = this.Link_KopiujKontrahenta;
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem35.Control = this.cmbOddzial;
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem36.Control = this.Przycisk_UsunPozycje;
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem37.Control = this.Link_ModyfikujKontrahenta;
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem38.Control = this.cmbKontrahent;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem39.Control = this.Link_ZasilKase;
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem40.Control = this.KosztTransportu;
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem41.Control = this.KosztTransportu_PrzeliczCeny;
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem42.Control = this.Tara;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem43.Control = this.IloscBrutto;
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem44.Control = this.IloscNetto;
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem45.Control = this.Przycisk_DostosujWyglad;
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem46.Control = this.cmbOddzial_UsunPowiazanie;
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem47.Control = this.Kategoria;
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem48.Control = this.Kategoria_Wybierz;
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem49.Control = this.dropDownButton1;
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem50.Control = this.PozycjaKsiegowa;
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem51.Control = this.cmbFormaPlatnosci;
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem52.Control = this.BDO_Przeslij;
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem53.Control = this.Przycisk_DodajPozycje;
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.Zablokowany_Info.Name = "Zablokowany_Info";

            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem11.Name = "emptySpaceItem11";

            // napisy
            this.Text = "FPOM";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskDrukuj.Text = "Drukuj";
            this.PrzyciskDrukujPCC3.Text = "PCC-3";
            this.PrzyciskZaladujOdroczony.Text = "Załaduj odroczony";
            this.Przycisk_DostosujWyglad.Text = "Dostosuj wygląd";
            this.cmbOddzial_UsunPowiazanie.Text = "Usuń powiązanie";
            this.dropDownButton1.Text = "Wydruki";
            this.Przycisk_DodajPozycje.Text = "Dodaj";
            this.Przycisk_ModyfikujPozycje.Text = "Modyfikuj";
            this.Przycisk_UsunPozycje.Text = "Usuń";
            this.Link_DodajTowar.Text = "Dodaj towar";
            this.Link_ZatwierdzPozycje.Text = "Zatwierdź pozycję";
            this.Link_AnulujTowar.Text = "Anuluj";
            this.Link_WybierzKontrahenta.Text = "Wybierz kontrahenta";
            this.Link_ProduktyOdpadowe.Text = "Produkty odpadowe";
            this.Link_NowyTowar.Text = "Nowy towar";
            this.Link_NowyKontrahent.Text = "Nowy kontrahent";
            this.Link_ZmienNumerDokumentu.Text = "Zmień numer dokumentu";
            this.Link_KopiujKontrahenta.Text = "Kopiuj kontrahenta";
            this.Link_ModyfikujKontrahenta.Text = "Modyfikuj kontrahenta";
            this.Link_ZasilKase.Text = "Zasil kasę";
            this.KosztTransportu_PrzeliczCeny.Text = "Przelicz ceny";
            this.Kategoria_Wybierz.Text = "Wybierz kategorię";
            this.BezMagazynu.Text = "Bez magazynu";
            this.BezKasy.Text = "Bez kasy";
            this.Bufor.Text = "Bufor";
            this.BDO_Przeslij.Text = "Prześlij do BDO";
            this.MenuPCC_Zlozenie.Caption = "Złożenie";
            this.MenuPCC_Korekta.Caption = "Korekta";
            this.barSubItem1.Caption = "Standardowy";
            this.MenuDrukuj_Standardowy_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Uzytkownik_Podglad.Caption = "Podgląd (użytkownika)";
            this.MenuDrukuj_Uzytkownik_Drukuj.Caption = "Drukuj (użytkownika)";
            this.layoutControlItem38.Text = "Kontrahent";
            this.layoutControlItem35.Text = "Oddział";
            this.layoutControlItem23.Text = "Źródło pochodzenia";
            this.layoutControlItem47.Text = "Kategoria";
            this.layoutControlItem9.Text = "Data wystawienia";
            this.layoutControlItem25.Text = "Seria";
            this.layoutControlItem32.Text = "Kolejny numer";
            this.layoutControlItem20.Text = "Numer";
            this.layoutControlItem22.Text = "Numer rejestracyjny";
            this.layoutControlItem19.Text = "Wystawił";
            this.layoutControlItem10.Text = "Magazyn";
            this.layoutControlItem11.Text = "Kasa";
            this.layoutControlItem13.Text = "Wartość podatku";
            this.layoutControlItem40.Text = "Koszt transportu";
            this.layoutControlItem43.Text = "Ilość brutto";
            this.layoutControlItem42.Text = "Tara";
            this.layoutControlItem44.Text = "Ilość netto";
            this.layoutControlItem50.Text = "Pozycja księgowa";
            this.layoutControlItem51.Text = "Forma płatności";
            this.layoutControlItem21.Text = "Uwagi";
            this.layoutControlGroup3.Text = "Kontrahent";
            this.layoutControlGroup4.Text = "Dokument";
            this.GrupaTowar.Text = "Towary";
            this.layoutControlGroup2.Text = "Pozycje";
            this.layoutControlGroup5.Text = "Uwagi";
            this.xFPOM_Okno_NazwaTowaru.Caption = "Towar";
            this.xFPOM_Okno_KodOdpadu.Caption = "Kod odpadu";
            this.xFPOM_Okno_ProduktOdpadowy.Caption = "Produkt odpadowy";
            this.xFPOM_Okno_MasaBrutto.Caption = "Masa brutto";
            this.xFPOM_Okno_MasaOdpadow.Caption = "Masa odpadów";
            this.xFPOM_Okno_Jednostka.Caption = "Jm.";
            this.xFPOM_Okno_CenaNetto.Caption = "Cena netto";
            this.xFPOM_Okno_WartoscNetto.Caption = "Wartość netto";
            this.xFPOM_Okno_Zanieczyszczenia.Caption = "Zanieczyszczenia";
            this.gridColumn5.Caption = "Rodzaj zanieczyszczeń";
            this.xFPOM_Okno_KartaEwidencji.Caption = "Karta ewidencji";
            this.colNazwaTowaru.Caption = "Nazwa";
            this.colKodTowaru.Caption = "Kod";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colJednostka.Caption = "Jm.";
            this.colCenaNetto.Caption = "Cena netto";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn2.FieldName = "NIP";
            this.gridColumn2.Caption = "NIP";
            this.gridColumn3.FieldName = "Miasto";
            this.gridColumn3.Caption = "Miasto";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Caption = "Kod";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Caption = "Ulica";
            this.gridColumn4.Visible = false;
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.ValueMember = "Oid";

            // grupy układu
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
            this.layoutControlGroup1.AddItem(this.GrupaTowar);
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlGroup1.AddItem(this.Zablokowany_Info);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);

            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.AddItem(this.layoutControlItem38);
            this.layoutControlGroup3.AddItem(this.layoutControlItem14);
            this.layoutControlGroup3.AddItem(this.layoutControlItem29);
            this.layoutControlGroup3.AddItem(this.layoutControlItem37);
            this.layoutControlGroup3.AddItem(this.layoutControlItem34);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem9);
            this.layoutControlGroup3.AddItem(this.layoutControlItem12);
            this.layoutControlGroup3.AddItem(this.layoutControlItem35);
            this.layoutControlGroup3.AddItem(this.layoutControlItem46);
            this.layoutControlGroup3.AddItem(this.layoutControlItem23);
            this.layoutControlGroup3.AddItem(this.layoutControlItem47);
            this.layoutControlGroup3.AddItem(this.layoutControlItem48);

            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.AddItem(this.layoutControlItem9);
            this.layoutControlGroup4.AddItem(this.layoutControlItem25);
            this.layoutControlGroup4.AddItem(this.layoutControlItem32);
            this.layoutControlGroup4.AddItem(this.layoutControlItem31);
            this.layoutControlGroup4.AddItem(this.layoutControlItem20);
            this.layoutControlGroup4.AddItem(this.layoutControlItem22);
            this.layoutControlGroup4.AddItem(this.layoutControlItem19);
            this.layoutControlGroup4.AddItem(this.layoutControlItem10);
            this.layoutControlGroup4.AddItem(this.layoutControlItem16);
            this.layoutControlGroup4.AddItem(this.layoutControlItem11);
            this.layoutControlGroup4.AddItem(this.layoutControlItem30);
            this.layoutControlGroup4.AddItem(this.layoutControlItem39);
            this.layoutControlGroup4.AddItem(this.layoutControlItem13);
            this.layoutControlGroup4.AddItem(this.layoutControlItem17);
            this.layoutControlGroup4.AddItem(this.Kontener_Odroczony);
            this.layoutControlGroup4.AddItem(this.layoutControlItem40);
            this.layoutControlGroup4.AddItem(this.layoutControlItem41);
            this.layoutControlGroup4.AddItem(this.layoutControlItem43);
            this.layoutControlGroup4.AddItem(this.layoutControlItem42);
            this.layoutControlGroup4.AddItem(this.layoutControlItem44);
            this.layoutControlGroup4.AddItem(this.layoutControlItem50);
            this.layoutControlGroup4.AddItem(this.layoutControlItem51);
            this.layoutControlGroup4.AddItem(this.layoutControlItem52);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem7);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem10);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem6);

            this.GrupaTowar.Name = "GrupaTowar";
            this.GrupaTowar.AddItem(this.layoutControlItem8);
            this.GrupaTowar.AddItem(this.layoutControlItem28);
            this.GrupaTowar.AddItem(this.layoutControlItem15);
            this.GrupaTowar.AddItem(this.emptySpaceItem4);
            this.GrupaTowar.AddItem(this.layoutControlItem6);
            this.GrupaTowar.AddItem(this.emptySpaceItem5);
            this.GrupaTowar.AddItem(this.layoutControlItem7);

            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup2);
            this.tabbedControlGroup1.AddTabPage(this.layoutControlGroup5);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;

            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            this.layoutControlGroup2.AddItem(this.layoutControlItem4);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem3);
            this.layoutControlGroup2.AddItem(this.layoutControlItem53);
            this.layoutControlGroup2.AddItem(this.layoutControlItem33);
            this.layoutControlGroup2.AddItem(this.layoutControlItem36);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem8);

            this.layoutControlGroup5.AddItem(this.layoutControlItem21);
            this.layoutControlGroup5.AddItem(this.emptySpaceItem11);

            // xFPOM_Okno
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Name = "xFPOM_Okno";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xFPOM_Okno_FormClosing);
            this.Load += new System.EventHandler(this.xFPOM_Okno_Load);
            this.Shown += new System.EventHandler(this.xFPOM_Okno_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xFPOM_Okno_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xFPOM_Okno_KeyUp);

            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuPCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneKontrahentow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneTowarow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Towary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista_Towary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
