/*
 * Shows a grid of KEOP records loaded through an XPCollection bound to one UnitOfWork, and lets
 * the user add, edit, delete, archive or filter them from a toolbar. Each add, edit or import
 * action opens a modal KEOP_Karta and then reloads Dane, selecting the returned record when the
 * dialog ends with OK. The three BDO import actions fetch each selected row's card by its BDO_UUID
 * through BDO_Zapytania, turn them into KEP_Odpad objects and pass them to a new KEOP_Karta in add
 * mode. When shown modally, the form also works as a picker that returns the focused row in
 * WybranyDokument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Data.Filtering;

using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;

using Newtonsoft.Json;
using Allemex.Dodatki.BDO.GUI;


namespace Allemex.DemontazPojazdow
{
    public class KEOP_Lista : dsXtraForm
    {
        /// <summary>
        /// Record chosen by PrzyciskOK_Click when the form is used as a picker; it stays null until
        /// OK succeeds with a focused row.
        /// </summary>
        public KEOP WybranyDokument
        { get; set; }

        /// <summary>
        /// The constructor must call InitializeComponent first, because the later steps use the
        /// grid, view and menu items it creates.
        /// </summary>
        public KEOP_Lista()
        {
            try
            {
                InitializeComponent();

                // Hooks the view's ShownEditor event to the shared DsGridView.WlaczWyroznienie
                // handler, so it runs each time the grid shows an in-place editor.
                WidokListy.ShownEditor += DsGridView.WlaczWyroznienie;

                // Running the "Tylko aktywne" click handler sets Dane.Criteria to Aktywna = true
                // and disables that menu item, so the list opens with active cards only.
                MenuWidok_TylkoAktywne.PerformClick();
                Lista.ForceInitialize();               
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.BledneParametry(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// Runs once: the finally block unsubscribes the handler, so later Shown events do not
        /// reach it.
        /// </summary>
        private void KEOP_Lista_Shown(object sender, EventArgs e)
        {
            try
            { }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.ObslugaStartu(this, "KEOP_Lista", BladAplikacji); }
            finally
            { this.Shown -= KEOP_Lista_Shown; }
        }

        /// <summary>
        /// Saves the view's grid settings on closing, then unsubscribes so a repeated FormClosing
        /// does not save them again.
        /// </summary>
        private void KEOP_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                WidokListy.FormClosing_ZapiszUstawieniaSiatki();
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
            finally
            { this.FormClosing -= KEOP_Lista_FormClosing; }
        }

        /// <summary>
        /// Reload queries Dane again with its current Criteria, so the active-only or all filter is
        /// kept.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            { Dane.Reload(); }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// Opens an empty card in add mode. Both outcomes reload the list; only OK also focuses
        /// okno.WybranyDokument, the record the card returns.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KEOP_Karta okno = new KEOP_Karta();
                okno.UstawTrybPracy(Rekord.Dodaj);
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    Dane.Reload();
                    DsGridView.WybierzWiersz(WidokListy, okno.WybranyDokument);
                }
                else
                    Dane.Reload();
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// Edits the focused row in a modal KEOP_Karta. GetFocusedRow returns null when no row has
        /// focus, for example on an empty grid, and the method then does nothing.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KEOP Wpis = (KEOP)WidokListy.GetFocusedRow();
                if (Wpis == null) return;

                KEOP_Karta okno = new KEOP_Karta();
                okno.UstawTrybPracy(Rekord.Edytuj, Wpis);
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    Dane.Reload();
                    DsGridView.WybierzWiersz(WidokListy, okno.WybranyDokument);
                }
                else
                    Dane.Reload();
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// Deletes only the focused row, even when several rows are selected.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KEOP Wpis = (KEOP)WidokListy.GetFocusedRow();
                if (Wpis == null) return;
                // Cards with Aktywna false cannot be deleted here; the user is sent to the
                // 'Specjalne' menu instead.
                if (!Wpis.Aktywna)
                {
                    dsMessageBox.Show("Nie można usunąć karty, która jest już archiwalna. Można natomiast zmienić ją na archiwalną używając narzędzi z menu 'Specjalne'.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (dsMessageBox.Show("Czy usunąć zaznaczoną kartę ewidencji odpadów?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Delete marks the object in SesjaGlowna, and CommitChanges on that same unit
                    // of work writes it, so the reload no longer shows it.
                    Wpis.Delete();
                    SesjaGlowna.CommitChanges();
                    Dane.Reload();
                }
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }

        /// <summary>
        /// Picker mode: a focused row is required before the form closes with OK.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from reading or casting the focused row is ignored;
                // WybranyDokument then keeps whatever value it held before, and the null check
                // below only catches the case where it is still null.
                try
                {
                    WybranyDokument = (KEOP)WidokListy.GetFocusedRow();
                }
                catch (Exception)
                { }

                if (WybranyDokument == null)
                {
                    dsMessageBox.Show("Nie wybrałeś karty ewidencji odpadów.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Setting DialogResult closes a modally shown form and lets the caller read
                // WybranyDokument.
                DialogResult = DialogResult.OK;
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// A double-click selects the row when the form was opened with ShowDialog, otherwise it
        /// opens the row for editing; the edit handler does not read its event args, so null is
        /// passed.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            if (this.Modal)
                PrzyciskOK_Click(sender, e);
            else
                PrzyciskModyfikuj_ItemClick(sender, null);
        }

        /// <summary>
        /// Imports the selected rows' cards from BDO and opens one add-mode card filled with them.
        /// </summary>
        private void MenuBDO_Importuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            dsOverlayTextPainter.Spinner Czekaj = null;
            try
            {
                // Nothing happens without a selection. This return still runs the finally block,
                // which re-enables the three menu items.
                if (WidokListy.SelectedRowsCount == 0) return;
                // All three BDO import items are disabled while the import runs, so a second
                // import cannot start before this one ends.
                MenuBDO_ImportujZawartosc.Enabled = false;
                MenuBDO_Importuj.Enabled = false;
                MenuBDO_Importuj_Podsumowania.Enabled = false;

                int[] Wybrane = WidokListy.GetSelectedRows();

                Czekaj = dsOverlayTextPainter.PokazSpinner(string.Format("Pobieranie danych KEP - proszę czekać..."));

                List<KEP_Odpad> odpady_obiekty = new List<KEP_Odpad>();
                // Key prefix for the lookup: the integer value of dsDostawca.BDO plus a colon.
                // With value N and UUID U the request key is "N:U".
                string idOdpady = ((int)dsDostawca.BDO).ToString() + ":";

                // Each selected row is one call to PobierzKarteOdpadu, made one after another, so
                // time grows with the number of selected rows.
                foreach (int i in Wybrane)
                {
                    KEOP Wiersz = (KEOP)WidokListy.GetRow(i);
                    string IdOdpadu = Wiersz.BDO_UUID;
                    // Rows without a BDO_UUID are skipped. If every row is skipped, the list stays
                    // empty and the card still opens with no entries.
                    if (string.IsNullOrEmpty(IdOdpadu))
                    {
                        continue;
                    }
                    KP_OdpadWytworzony odpad = BDO_Zapytania.PobierzKarteOdpadu(idOdpady + IdOdpadu);

                    KEP_Odpad karta;
                    karta = KEP_Odpad.WczytajZDanychBDO_ObiektW(odpad);

                    odpady_obiekty.Add(karta);
                }

                // The spinner is closed here on the normal path. If a registry call throws,
                // control skips this line and the finally block closes the spinner.
                Czekaj.Close();
                // Clearing the reference keeps the finally block from closing the spinner a second
                // time.
                Czekaj = null;

                KEOP_Karta okno = new KEOP_Karta();
                // The fetched cards go to KEOP_Karta through the overload that takes the list of
                // KEP_Odpad.
                okno.UstawTrybPracy(Rekord.Dodaj, odpady_obiekty);
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    Dane.Reload();
                    DsGridView.WybierzWiersz(WidokListy, okno.WybranyDokument);
                }
                else
                    Dane.Reload();

            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
            finally
            {
                // Runs on success, error and early return alike, so the menu items are never left
                // disabled.
                MenuBDO_ImportujZawartosc.Enabled = true;
                MenuBDO_Importuj.Enabled = true;
                MenuBDO_Importuj_Podsumowania.Enabled = true;
                if (Czekaj != null) Czekaj.Close();
            }
        }

        /// <summary>
        /// Uses the same steps as MenuBDO_Importuj_ItemClick: fetch by key, convert with
        /// KEP_Odpad.WczytajZDanychBDO_ObiektW, skip rows without BDO_UUID, then open an add-mode
        /// card.
        /// </summary>
        private void MenuBDO_ImportujZawartosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            dsOverlayTextPainter.Spinner Czekaj = null;
            try
            {
                if (WidokListy.SelectedRowsCount == 0) return;
                MenuBDO_ImportujZawartosc.Enabled = false;
                MenuBDO_Importuj.Enabled = false;
                MenuBDO_Importuj_Podsumowania.Enabled = false;
                int[] Wybrane = WidokListy.GetSelectedRows();

                Czekaj = dsOverlayTextPainter.PokazSpinner(string.Format("Pobieranie danych KEP - proszę czekać..."));

                List<KEP_Odpad> odpady_obiekty = new List<KEP_Odpad>();
                string idOdpady = ((int)dsDostawca.BDO).ToString() + ":";
                foreach (int i in Wybrane)
                {
                    KEOP Wiersz = (KEOP)WidokListy.GetRow(i);
                    string IdOdpadu = Wiersz.BDO_UUID;
                    if (string.IsNullOrEmpty(IdOdpadu))
                    {
                        continue;
                    }
                    KP_OdpadWytworzony odpad = BDO_Zapytania.PobierzKarteOdpadu(idOdpady + IdOdpadu);

                    KEP_Odpad karta;
                    karta = KEP_Odpad.WczytajZDanychBDO_ObiektW(odpad);

                    odpady_obiekty.Add(karta);
                }

                Czekaj.Close();
                Czekaj = null;

                KEOP_Karta okno = new KEOP_Karta();
                okno.UstawTrybPracy(Rekord.Dodaj, odpady_obiekty);
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    Dane.Reload();
                    DsGridView.WybierzWiersz(WidokListy, okno.WybranyDokument);
                }
                else
                    Dane.Reload();
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
            finally
            {
                MenuBDO_ImportujZawartosc.Enabled = true;
                MenuBDO_Importuj.Enabled = true;
                MenuBDO_Importuj_Podsumowania.Enabled = true;
                if (Czekaj != null) Czekaj.Close();
            }
        }

        /// <summary>
        /// Sets Aktywna to false on each selected row that is still active and saves it. Then one
        /// CommitChanges writes all changes together, and the reload applies the current filter.
        /// </summary>
        private void MenuSpecjalne_Archiwalne_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (WidokListy.SelectedRowsCount == 0) return;
                if (dsMessageBox.Show("Czy oznaczyć zaznaczone karty ewidencji odpadów jako 'Archiwalne'?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    KEOP Wiersz;
                    foreach (int i in WidokListy.GetSelectedRows())
                    {
                        Wiersz = (KEOP)WidokListy.GetRow(i);
                        // Rows that are already archival are left unchanged, so they are not saved
                        // again.
                        if (Wiersz.Aktywna)
                        {
                            Wiersz.Aktywna = false;
                            Wiersz.Save();
                        }
                    }
                    SesjaGlowna.CommitChanges();
                    Dane.Reload();
                }
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// Sets Aktywna to true on every selected row, whether it was archival or not, saves each
        /// one and then commits once.
        /// </summary>
        private void MenuSpecjalne_Archiwalna_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (WidokListy.SelectedRowsCount == 0) return;
                if (dsMessageBox.Show("Czy usunąć 'Cechę' archiwalności z zaznaczonych kart ewidencji odpadów?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    KEOP Wiersz;
                    foreach (int i in WidokListy.GetSelectedRows())
                    {
                        Wiersz = (KEOP)WidokListy.GetRow(i);
                        Wiersz.Aktywna = true;
                        Wiersz.Save();
                    }
                    SesjaGlowna.CommitChanges();
                    Dane.Reload();
                }
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }

        /// <summary>
        /// With Criteria null, Dane loads every KEOP. Disabling this item and enabling the other
        /// keeps only the view not in use clickable.
        /// </summary>
        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            { Dane.Criteria = null; Dane.Reload(); MenuWidok_Wszystkie.Enabled = false; MenuWidok_TylkoAktywne.Enabled = true;  }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }
        /// <summary>
        /// BinaryOperator("Aktywna", true) limits the collection to rows whose Aktywna property
        /// equals true. This handler also runs from the constructor.
        /// </summary>
        private void MenuWidok_TylkoAktywne_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            { Dane.Criteria = new BinaryOperator("Aktywna", true); Dane.Reload(); MenuWidok_Wszystkie.Enabled = true; MenuWidok_TylkoAktywne.Enabled = false;  }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
        }

        /// <summary>
        /// Like the other imports, but builds each KEP_Odpad itself from the fetched card's summary
        /// fields instead of using WczytajZDanychBDO_ObiektW.
        /// </summary>
        private void MenuBDO_Importuj_Podsumowania_ItemClick(object sender, ItemClickEventArgs e)
        {
            dsOverlayTextPainter.Spinner Czekaj = null;
            try
            {
                if (WidokListy.SelectedRowsCount == 0) return;
                MenuBDO_ImportujZawartosc.Enabled = false;
                MenuBDO_Importuj.Enabled = false;
                MenuBDO_Importuj_Podsumowania.Enabled = false;

                int[] Wybrane = WidokListy.GetSelectedRows();

                Czekaj = dsOverlayTextPainter.PokazSpinner(string.Format("Pobieranie danych KEP - proszę czekać..."));

                List<KEP_Odpad> odpady_obiekty = new List<KEP_Odpad>();
                string idOdpady = ((int)dsDostawca.BDO).ToString() + ":";

                foreach (int i in Wybrane)
                {
                    KEOP Wiersz = (KEOP)WidokListy.GetRow(i);
                    string IdOdpadu = Wiersz.BDO_UUID;
                    if (string.IsNullOrEmpty(IdOdpadu))
                    {
                        continue;
                    }
                    KP_OdpadWytworzony odpad = BDO_Zapytania.PobierzKarteOdpadu(idOdpady + IdOdpadu);

                    KEP_Odpad karta;

                    karta = new KEP_Odpad
                    {
                        BDO_DataAktualizacji = odpad.DataAktualizacji,
                        ID_BDO = odpad.ID
                    };

                    // An issue date that is missing falls back to the creation date; this changes
                    // the fetched object itself. If both dates are null, the cast two lines down
                    // throws, and the catch below reports it, so no card opens.
                    if (odpad.DataWydania == null) odpad.DataWydania = odpad.DataUtworzenia;

                    karta.BDO_UUID = IdOdpadu;
                    // A missing creation date is replaced with the current time. This only matters
                    // when the issue date was set, because otherwise the cast below has already
                    // failed.
                    karta.BDO_DataWytworzenia = odpad.DataUtworzenia ?? DateTime.Now;
                    karta.BDO_DataWydania = ((DateTime)odpad.DataWydania);

                    // The fetched mass is multiplied by 1000, so a MasaOdpadu of 2.5 gives Ilosc
                    // 2500. PozostaloOdpadu starts at zero.
                    karta.Ilosc = odpad.MasaOdpadu * 1000;
                    karta.PozostaloOdpadu = 0;
                    karta.NumerDokumentu1 = odpad.NumerDokumentu;
                    // Rok is the year of the issue date, which was already forced non-null above.
                    karta.Rok = ((DateTime)karta.BDO_DataWydania).Year;

                    karta.KodyOdpadow = odpad.KodOdpaduKomunikat;
                    karta.ZrodloPochodzeniaOdpadu = odpad.OpisOdpadu;

                    odpady_obiekty.Add(karta);
                }

                // The spinner closes before the modal card opens, so it does not stay over the
                // dialog.
                Czekaj.Close();
                Czekaj = null;

                KEOP_Karta okno = new KEOP_Karta();
                okno.UstawTrybPracy(Rekord.Dodaj, odpady_obiekty);
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    Dane.Reload();
                    DsGridView.WybierzWiersz(WidokListy, okno.WybranyDokument);
                }
                else
                    Dane.Reload();

            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Lista", BladAplikacji); }
            finally
            {
                MenuBDO_ImportujZawartosc.Enabled = true;
                MenuBDO_Importuj.Enabled = true;
                MenuBDO_Importuj_Podsumowania.Enabled = true;
                if (Czekaj != null) Czekaj.Close();
            }
        }

        /// <summary>
        /// Container that owns Dane, SesjaGlowna and PaskiNarzedzi; disposing it in Dispose
        /// releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        /// <summary>
        /// Collection of KEOP objects that feeds the grid; its Criteria holds the active-only or
        /// all filter.
        /// </summary>
        private XPCollection Dane;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem layoutControlItem1;
        private GridColumn colNumer;
        private GridColumn colRokKalendarzowy;
        private GridColumn colDataWystawienia;
        private GridColumn colKodOdpadu;
        private GridColumn colRodzajOdpadu;
        private GridColumn colStacjaDemontazu;
        private GridColumn colPunktZbierania;
        private GridColumn colDzialalnoscW;
        private GridColumn colDzialalnoscZb;
        private GridColumn colDzialalnoscOd;
        private GridColumn colDzialalnoscUn;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private BarSubItem MenuEksportuj;
        private GridColumn colBDO_Numer;
        private BarSubItem MenuBDO;
        private BarButtonItem MenuBDO_Importuj;
        private GridColumn gridColumn1;
        private GridColumn colBDO_UUID;
        private GridColumn gridColumn2;
        private BarButtonItem MenuBDO_ImportujZawartosc;
        private GridColumn colArchiwalna;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuSpecjalne_Archiwalne_Oznacz;
        private BarButtonItem MenuSpecjalne_Archiwalna_Usun;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuWidok_Wszystkie;
        private GridColumn colSpecjalne;
        private BarButtonItem MenuWidok_TylkoAktywne;
        private GridColumn colBDO_DataAktualizacji;
        /// <summary>
        /// The single unit of work behind Dane. Delete, archive and unarchive changes become
        /// persistent only through its CommitChanges.
        /// </summary>
        private UnitOfWork SesjaGlowna;
        private GridColumn colBDO_MasaPojazdow;
        private GridColumn colBDO_MasaCzesci;
        private GridColumn colBDO_MasaPrzekazana;
        private GridColumn colBDO_MasaPrzetworzona;
        private GridColumn colBDO_MasaWytworzona;
        private GridColumn colBDO_PozostalaMasaPojazdow;
        private BarButtonItem MenuBDO_Importuj_Podsumowania;

        /// <summary>
        /// Disposes the component container only when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: the layout with the grid and OK/Cancel buttons, the toolbar and its
        /// submenus, and the grid columns. Column FieldName values bind by name to KEOP properties,
        /// MultiSelect allows the bulk archive and import actions, and Editable false keeps cells
        /// read-only, so changes go through KEOP_Karta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.PrzyciskAnuluj = new SimpleButton();
            this.PrzyciskOK = new SimpleButton();
            this.Lista = new GridControl();
            this.Dane = new XPCollection(this.components);
            this.SesjaGlowna = new UnitOfWork(this.components);
            this.WidokListy = new GridView();
            this.colNumer = new GridColumn();
            this.colRokKalendarzowy = new GridColumn();
            this.colDataWystawienia = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colRodzajOdpadu = new GridColumn();
            this.colStacjaDemontazu = new GridColumn();
            this.colPunktZbierania = new GridColumn();
            this.colDzialalnoscW = new GridColumn();
            this.colDzialalnoscZb = new GridColumn();
            this.colDzialalnoscOd = new GridColumn();
            this.colDzialalnoscUn = new GridColumn();
            this.colBDO_Numer = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colBDO_UUID = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colArchiwalna = new GridColumn();
            this.colSpecjalne = new GridColumn();
            this.colBDO_DataAktualizacji = new GridColumn();
            this.colBDO_MasaPojazdow = new GridColumn();
            this.colBDO_MasaCzesci = new GridColumn();
            this.colBDO_MasaPrzekazana = new GridColumn();
            this.colBDO_MasaPrzetworzona = new GridColumn();
            this.colBDO_MasaWytworzona = new GridColumn();
            this.colBDO_PozostalaMasaPojazdow = new GridColumn();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.PrzyciskDodaj = new BarButtonItem();
            this.PrzyciskModyfikuj = new BarButtonItem();
            this.PrzyciskUsun = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuBDO = new BarSubItem();
            this.MenuBDO_Importuj = new BarButtonItem();
            this.MenuBDO_ImportujZawartosc = new BarButtonItem();
            this.MenuBDO_Importuj_Podsumowania = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.MenuSpecjalne_Archiwalne_Oznacz = new BarButtonItem();
            this.MenuSpecjalne_Archiwalna_Usun = new BarButtonItem();
            this.barSubItem2 = new BarSubItem();
            this.MenuWidok_Wszystkie = new BarButtonItem();
            this.MenuWidok_TylkoAktywne = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.Kontener_Pusty = new EmptySpaceItem();
            this.Kontener_OK = new LayoutControlItem();
            this.Kontener_Anuluj = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.TabIndex = 1;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            // 
            // SesjaGlowna
            // 
            this.SesjaGlowna.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.SesjaGlowna.TrackPropertiesModifications = false;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(KEOP);
            this.Dane.Session = this.SesjaGlowna;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new GridColumn[] {
            this.colNumer,
            this.colRokKalendarzowy,
            this.colDataWystawienia,
            this.colKodOdpadu,
            this.colRodzajOdpadu,
            this.colStacjaDemontazu,
            this.colPunktZbierania,
            this.colDzialalnoscW,
            this.colDzialalnoscZb,
            this.colDzialalnoscOd,
            this.colDzialalnoscUn,
            this.colBDO_Numer,
            this.gridColumn1,
            this.colBDO_UUID,
            this.gridColumn2,
            this.colArchiwalna,
            this.colSpecjalne,
            this.colBDO_DataAktualizacji,
            this.colBDO_MasaPojazdow,
            this.colBDO_MasaCzesci,
            this.colBDO_MasaPrzekazana,
            this.colBDO_MasaPrzetworzona,
            this.colBDO_MasaWytworzona,
            this.colBDO_PozostalaMasaPojazdow});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
            // 
            // kolumny
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colRokKalendarzowy.FieldName = "RokKalendarzowy";
            this.colRokKalendarzowy.Name = "colRokKalendarzowy";
            this.colRokKalendarzowy.Visible = true;
            this.colRokKalendarzowy.VisibleIndex = 1;
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 2;
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 3;
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colRodzajOdpadu.Visible = true;
            this.colRodzajOdpadu.VisibleIndex = 4;
            this.colStacjaDemontazu.FieldName = "StacjaDemontazu";
            this.colStacjaDemontazu.Name = "colStacjaDemontazu";
            this.colStacjaDemontazu.Visible = true;
            this.colStacjaDemontazu.VisibleIndex = 5;
            this.colPunktZbierania.FieldName = "PunktZbierania";
            this.colPunktZbierania.Name = "colPunktZbierania";
            this.colPunktZbierania.Visible = true;
            this.colPunktZbierania.VisibleIndex = 6;
            this.colDzialalnoscW.FieldName = "DzialalnoscW";
            this.colDzialalnoscW.Name = "colDzialalnoscW";
            this.colDzialalnoscW.Visible = true;
            this.colDzialalnoscW.VisibleIndex = 7;
            this.colDzialalnoscZb.FieldName = "DzialalnoscZb";
            this.colDzialalnoscZb.Name = "colDzialalnoscZb";
            this.colDzialalnoscZb.Visible = true;
            this.colDzialalnoscZb.VisibleIndex = 8;
            this.colDzialalnoscOd.FieldName = "DzialalnoscOd";
            this.colDzialalnoscOd.Name = "colDzialalnoscOd";
            this.colDzialalnoscOd.Visible = true;
            this.colDzialalnoscOd.VisibleIndex = 9;
            this.colDzialalnoscUn.FieldName = "DzialalnoscUn";
            this.colDzialalnoscUn.Name = "colDzialalnoscUn";
            this.colDzialalnoscUn.Visible = true;
            this.colDzialalnoscUn.VisibleIndex = 10;
            this.colBDO_Numer.FieldName = "BDO_Numer";
            this.colBDO_Numer.Name = "colBDO_Numer";
            this.colBDO_Numer.Visible = true;
            this.colBDO_Numer.VisibleIndex = 11;
            this.gridColumn1.Name = "gridColumn1";
            this.colBDO_UUID.FieldName = "BDO_UUID";
            this.colBDO_UUID.Name = "colBDO_UUID";
            this.gridColumn2.Name = "gridColumn2";
            this.colArchiwalna.FieldName = "Archiwalna";
            this.colArchiwalna.Name = "colArchiwalna";
            this.colArchiwalna.Visible = true;
            this.colArchiwalna.VisibleIndex = 12;
            this.colSpecjalne.FieldName = "Specjalne";
            this.colSpecjalne.Name = "colSpecjalne";
            this.colBDO_DataAktualizacji.FieldName = "BDO_DataAktualizacji";
            this.colBDO_DataAktualizacji.Name = "colBDO_DataAktualizacji";
            this.colBDO_DataAktualizacji.Visible = true;
            this.colBDO_DataAktualizacji.VisibleIndex = 13;
            this.colBDO_MasaPojazdow.FieldName = "BDO_MasaPojazdow";
            this.colBDO_MasaPojazdow.Name = "colBDO_MasaPojazdow";
            this.colBDO_MasaPojazdow.Visible = true;
            this.colBDO_MasaPojazdow.VisibleIndex = 14;
            this.colBDO_MasaCzesci.FieldName = "BDO_MasaCzesci";
            this.colBDO_MasaCzesci.Name = "colBDO_MasaCzesci";
            this.colBDO_MasaCzesci.Visible = true;
            this.colBDO_MasaCzesci.VisibleIndex = 15;
            this.colBDO_MasaPrzekazana.FieldName = "BDO_MasaPrzekazana";
            this.colBDO_MasaPrzekazana.Name = "colBDO_MasaPrzekazana";
            this.colBDO_MasaPrzekazana.Visible = true;
            this.colBDO_MasaPrzekazana.VisibleIndex = 16;
            this.colBDO_MasaPrzetworzona.FieldName = "BDO_MasaPrzetworzona";
            this.colBDO_MasaPrzetworzona.Name = "colBDO_MasaPrzetworzona";
            this.colBDO_MasaPrzetworzona.Visible = true;
            this.colBDO_MasaPrzetworzona.VisibleIndex = 17;
            this.colBDO_MasaWytworzona.FieldName = "BDO_MasaWytworzona";
            this.colBDO_MasaWytworzona.Name = "colBDO_MasaWytworzona";
            this.colBDO_MasaWytworzona.Visible = true;
            this.colBDO_MasaWytworzona.VisibleIndex = 18;
            this.colBDO_PozostalaMasaPojazdow.FieldName = "BDO_PozostalaMasaPojazdow";
            this.colBDO_PozostalaMasaPojazdow.Name = "colBDO_PozostalaMasaPojazdow";
            this.colBDO_PozostalaMasaPojazdow.Visible = true;
            this.colBDO_PozostalaMasaPojazdow.VisibleIndex = 19;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuEksportuj,
            this.MenuBDO,
            this.MenuBDO_Importuj,
            this.MenuBDO_ImportujZawartosc,
            this.MenuBDO_Importuj_Podsumowania,
            this.barSubItem1,
            this.MenuSpecjalne_Archiwalne_Oznacz,
            this.MenuSpecjalne_Archiwalna_Usun,
            this.barSubItem2,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_TylkoAktywne});
            this.PaskiNarzedzi.MaxItemId = 15;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.PrzyciskOdswiez);
            this.bar1.ItemLinks.Add(this.PrzyciskDodaj);
            this.bar1.ItemLinks.Add(this.PrzyciskModyfikuj);
            this.bar1.ItemLinks.Add(this.PrzyciskUsun);
            this.bar1.ItemLinks.Add(this.MenuEksportuj);
            this.bar1.ItemLinks.Add(this.MenuBDO);
            this.bar1.ItemLinks.Add(this.barSubItem1);
            this.bar1.ItemLinks.Add(this.barSubItem2);
            // 
            // przyciski i menu
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuBDO.Caption = "BDO";
            this.MenuBDO.Id = 5;
            this.MenuBDO.Name = "MenuBDO";
            this.MenuBDO.ItemLinks.Add(this.MenuBDO_Importuj);
            this.MenuBDO.ItemLinks.Add(this.MenuBDO_ImportujZawartosc);
            this.MenuBDO.ItemLinks.Add(this.MenuBDO_Importuj_Podsumowania);
            this.MenuBDO_Importuj.Caption = "Importuj";
            this.MenuBDO_Importuj.Id = 6;
            this.MenuBDO_Importuj.Name = "MenuBDO_Importuj";
            this.MenuBDO_Importuj.ItemClick += new ItemClickEventHandler(this.MenuBDO_Importuj_ItemClick);
            this.MenuBDO_ImportujZawartosc.Caption = "Importuj zawartość";
            this.MenuBDO_ImportujZawartosc.Id = 7;
            this.MenuBDO_ImportujZawartosc.Name = "MenuBDO_ImportujZawartosc";
            this.MenuBDO_ImportujZawartosc.ItemClick += new ItemClickEventHandler(this.MenuBDO_ImportujZawartosc_ItemClick);
            this.MenuBDO_Importuj_Podsumowania.Caption = "Importuj podsumowania";
            this.MenuBDO_Importuj_Podsumowania.Id = 8;
            this.MenuBDO_Importuj_Podsumowania.Name = "MenuBDO_Importuj_Podsumowania";
            this.MenuBDO_Importuj_Podsumowania.ItemClick += new ItemClickEventHandler(this.MenuBDO_Importuj_Podsumowania_ItemClick);
            this.barSubItem1.Caption = "Specjalne";
            this.barSubItem1.Id = 9;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.ItemLinks.Add(this.MenuSpecjalne_Archiwalne_Oznacz);
            this.barSubItem1.ItemLinks.Add(this.MenuSpecjalne_Archiwalna_Usun);
            this.MenuSpecjalne_Archiwalne_Oznacz.Caption = "Oznacz jako archiwalne";
            this.MenuSpecjalne_Archiwalne_Oznacz.Id = 10;
            this.MenuSpecjalne_Archiwalne_Oznacz.Name = "MenuSpecjalne_Archiwalne_Oznacz";
            this.MenuSpecjalne_Archiwalne_Oznacz.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Archiwalne_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwalna_Usun.Caption = "Usuń cechę archiwalności";
            this.MenuSpecjalne_Archiwalna_Usun.Id = 11;
            this.MenuSpecjalne_Archiwalna_Usun.Name = "MenuSpecjalne_Archiwalna_Usun";
            this.MenuSpecjalne_Archiwalna_Usun.ItemClick += new ItemClickEventHandler(this.MenuSpecjalne_Archiwalna_Usun_ItemClick);
            this.barSubItem2.Caption = "Widok";
            this.barSubItem2.Id = 12;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.ItemLinks.Add(this.MenuWidok_Wszystkie);
            this.barSubItem2.ItemLinks.Add(this.MenuWidok_TylkoAktywne);
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 13;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_TylkoAktywne.Caption = "Tylko aktywne";
            this.MenuWidok_TylkoAktywne.Id = 14;
            this.MenuWidok_TylkoAktywne.Name = "MenuWidok_TylkoAktywne";
            this.MenuWidok_TylkoAktywne.ItemClick += new ItemClickEventHandler(this.MenuWidok_TylkoAktywne_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(780, 404);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new Point(0, 404);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new Size(580, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new Point(580, 404);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new Size(100, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new Point(680, 404);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // KEOP_Lista
            // 
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KEOP_Lista";
            this.Text = "Karty ewidencji odpadów";
            this.FormClosing += new FormClosingEventHandler(this.KEOP_Lista_FormClosing);
            this.Shown += new EventHandler(this.KEOP_Lista_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
