/*
 * Settings panel for VAT invoices: a grid of invoice series with add, edit and delete buttons,
 * plus tabs of printing, settlement, WZ, KPO and lock options. On Load, each option editor is
 * filled from a stored parameter with a per-key default, and the page layout list is built from
 * visible layouts. The series collection is rebuilt after Procedury.PopulujSerieFVAT, and the KPO
 * controls follow the Instalacja found by key. Series edits go through SeriaFVATOkno in
 * PokazSerie; every confirmed change or delete is committed on Sesje.GlownaSesjaRobocza and
 * followed by a reload of the grid collection. Otworz shows the panel in a modal window that
 * Zamknij closes.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// Hidden from the designer toolbox; the panel is created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class SeriaFVATOknoLista : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZamknij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Grid data source; Load replaces it twice, the last time after the series are refreshed,
        /// and it is reloaded after every add, edit or delete.
        /// </summary>
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colTytulDokumentu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit TypWydrukuFVAT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujFormularzWplaty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujDodatkowyAdresKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujDodatkoweOpisyPozycji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit ListaFVAT_Drukowanie_UkladStrony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujZaleglosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SpinEdit FVAT_DodatkoweKopie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.ComboBoxEdit fvat_sposob_przeliczania_podsumowania;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujNumerRejestrowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.ColorEdit FVAT_KolorPrzekroczonej;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ColorEdit FVAT_KolorNierozliczonej;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.MemoEdit FVAT_DomyslnyKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.CheckEdit FVAT_WZ_GrupujTowary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.ComboBoxEdit FakturaVAT_Klient_TypWydruku;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNumeracji_Opis;
        private DevExpress.XtraEditors.SpinEdit FVAT_PrecyzjaCeny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujOznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujDomyslnyKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CheckEdit FVAT_KPO_Dodawaj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.CheckEdit FVAT_Blokuj_DataSprzedazy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit FVAT_Blokuj_DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CheckEdit FVAT_Drukuj_KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit FVAT_ProForma_BezVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit FVAT_Drukuj_LokalnyOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.CheckEdit FVAT_DrukujRabat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.CheckEdit FVAT_OdwrotneObciazenie_BezVAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit FVAT_BrukujBrutto_ZLOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.ComboBoxEdit FVAT_Drukowanie_Eksportowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit FVAT_Drukuj_MiejsceWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        /// <summary>
        /// Load replaces this with a collection of Dokument.DaneDoWydrukow on the main session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Wydruki;
        private DevExpress.XtraEditors.TextEdit FVAT_Folder_EFaktura;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.SimpleButton Folder_EFaktura_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Holds the Instalacja found on Load, or null; a null value disables adding KPO and stores
        /// "brak danych" as the series parameter.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit FVAT_KPO_Seria;
        /// <summary>
        /// Layout item of FVAT_KPO_Seria; on each Load its Visibility follows
        /// Facades.Sale.IsKPOEnabled.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit FVAT_TerminPlatnosci_DataDostawy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit FVAT_PodzielonaPlatnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;

        public SeriaFVATOknoLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing value of UkryjPrzyciski; the property only stores and returns it.
        /// </summary>
        private bool fukryj_przyciski;
        public bool UkryjPrzyciski
        {
            get { return fukryj_przyciski; }
            set { fukryj_przyciski = value; }
        }

        /// <summary>
        /// Selects the first item whose ElementListy.Id equals Id, with -1 treated as 0. Example:
        /// for item Ids 0, 3 and 5, Id 3 selects index 1. With no match the selection is left
        /// unchanged, unlike RejestrBankowy.Wybierz, which falls back to the first item.
        /// </summary>
        private void Wybierz(ComboBoxEdit Lista, int Id)
        {
            int t = 0;

            int skorygowany_id = Id;
            if (skorygowany_id == -1)
                skorygowany_id = 0;

            // Idz po liscie - od pozycji zero, jezeli mamy konfiguracje standardowa
            // (numeracja FVAT + numeracja PROFORM + numeracja faktur korygujacych
            foreach (ElementListy o in Lista.Properties.Items)
            {
                if (o.Id == skorygowany_id)
                {
                    Lista.SelectedIndex = t;

                    // Przerwij procedure wyszukiwania symboli dokumentow
                    return;
                }

                t++;
            }
        }

        /// <summary>
        /// The order matters: option editors come first, then the layout list, the series grid, the
        /// report check and finally KPO, whose null check at the end can override the KPO_Dodawaj
        /// value loaded earlier.
        /// </summary>
        private void SeriaFVATOknoLista_Load(object sender, EventArgs e)
        {
            // Each Pobierz call returns the stored value for its key, or the second argument when
            // none is stored, so these arguments decide what a new installation shows.
            FVAT_DrukujLogo.Checked = Parametr.Pobierz("FVAT_DrukujLogo", true);
            FVAT_DrukujKomentarz.Checked = Parametr.Pobierz("FVAT_DrukujKomentarz", true);
            FVAT_DrukujDomyslnyKomentarz.Checked = Parametr.Pobierz("FVAT_DrukujDomyslnyKomentarz", false);
            FVAT_DrukujFormularzWplaty.Checked = Parametr.Pobierz("FVAT_DrukujFormularzWplaty", false);
            FVAT_DrukujDodatkowyAdresKontrahenta.Checked = Parametr.Pobierz("FVAT_DrukujDodatkowyAdresKontrahenta", false);
            FVAT_DrukujDodatkoweOpisyPozycji.Checked = Parametr.Pobierz("FVAT_DrukujDodatkoweOpisyPozycji", false);
            FVAT_DrukujZaleglosc.Checked = Parametr.Pobierz("FVAT_DrukujZaleglosc", false);
            FVAT_DrukujOznaczenia.Checked = Parametr.Pobierz("FVAT_DrukujOznaczenia", false);
            FVAT_DrukujNumerRejestrowy.Checked = Parametr.Pobierz("FVAT_DrukujNumerRejestrowy", false);
            // The default 0 means no additional copies.
            FVAT_DodatkoweKopie.EditValue = Parametr.Pobierz("FVAT_DodatkoweKopie", 0);
            FVAT_DrukujRabat.EditValue = Parametr.Pobierz("FVAT_DrukujRabat", false);

            FVAT_PrecyzjaCeny.Value = Parametr.Pobierz("FVAT_PrecyzjaCeny", 2);
            FVAT_TerminPlatnosci_DataDostawy.Checked = Parametr.Pobierz("FVAT_TerminPlatnosci_DataDostawy", true);

            // These keys store list positions, not values, so reordering the combo items changes
            // what a stored number selects.
            fvat_sposob_przeliczania_podsumowania.SelectedIndex = Parametr.Pobierz("FVAT_Podsumowanie", 0);
            FVAT_Drukowanie_Eksportowa.SelectedIndex = Parametr.Pobierz("FVAT_Drukowanie_Eksportowa", 0);

            // The colour is stored as a packed ARGB integer and unpacked by Color.FromArgb.
            FVAT_KolorPrzekroczonej.Color = Color.FromArgb(Parametr.Pobierz("FVAT_KolorPrzekroczonej", 255));
            FVAT_KolorNierozliczonej.Color = Color.FromArgb(Parametr.Pobierz("FVAT_KolorNierozliczonej", 255));

            FVAT_DomyslnyKomentarz.Text = Parametr.Pobierz("FVAT_DomyslnyKomentarz", "");

            FVAT_WZ_GrupujTowary.Checked = Parametr.Pobierz("FVAT_WZ_GrupujTowary", false);

            // The default 1 selects the second entry.
            FakturaVAT_Klient_TypWydruku.SelectedIndex = Parametr.Pobierz("FVAT_Klient_TypWydruku", 1);

            FVAT_Drukuj_KodOdpadu.Checked = Parametr.Pobierz("FVAT_Drukuj_KodOdpadu", false);
            FVAT_Drukuj_MiejsceWystawienia.Checked = Parametr.Pobierz("FVAT_Drukuj_MiejsceWystawienia", false);

            // The key differs from the editor name; any code that saves this option must use
            // "FVAT_ZLOM_BrutcieceNetto".
            FVAT_BrukujBrutto_ZLOM.Checked = Parametr.Pobierz("FVAT_ZLOM_BrutcieceNetto", false);
            FVAT_OdwrotneObciazenie_BezVAT.Checked = Parametr.Pobierz("FVAT_OdwrotneObciazenie_BezVAT", false);
            FVAT_ProForma_BezVAT.Checked = Parametr.Pobierz("FVAT_ProForma_BezVAT", false);

            FVAT_Drukuj_LokalnyOddzial.Checked = Parametr.Pobierz("FVAT_Drukuj_LokalnyOddzial", false);

            FVAT_Blokuj_DataWystawienia.Checked = Parametr.Pobierz("FVAT_Blokuj_DataWystawienia", false);
            FVAT_Blokuj_DataSprzedazy.Checked = Parametr.Pobierz("FVAT_Blokuj_DataSprzedazy", false);

            // Read through ElzabSoftOmega.Parametr, the class that also reads "Key" and writes the
            // KPO series parameter below, not through the Parametr used above.
            FVAT_KPO_Dodawaj.Checked = ElzabSoftOmega.Parametr.Pobierz("FVAT_KPO_Dodawaj", false);

            FVAT_PodzielonaPlatnosc.Checked = Parametr.Pobierz("FVAT_PodzielonaPlatnosc", false);

            // Replaces the collection created in InitializeComponent.
            Dane_Wydruki = new XPCollection(Sesje.GlownaSesjaRobocza, typeof(Allemex.Faktury.Dokument.DaneDoWydrukow), true, false);

            Sesje.KolejnaSesjaRobocza(this);

            // The items are rebuilt on every Load, so layouts added or hidden (Widoczny false)
            // since the last Load show up correctly; each item carries the layout name and Id, in
            // name order.
            ListaFVAT_Drukowanie_UkladStrony.Properties.Items.Clear();
            XPCollection<RaportUkladStronyDokumentu> raporty = new XPCollection<RaportUkladStronyDokumentu>(Sesje.GlownaSesjaRobocza);

            raporty.Sorting.Add(new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

            foreach (RaportUkladStronyDokumentu v in raporty)
                if (v.Widoczny)
                    ListaFVAT_Drukowanie_UkladStrony.Properties.Items.Add(new ElementListy(v.Nazwa, v.Id));
            // Only the names and Ids copied into the items are needed, so the collection can be
            // released here.
            raporty.Dispose();
            // The parameter is a position in this filtered, name-sorted list, so hiding or adding
            // a layout shifts what an old value picks. Example: with A, B and C visible, 1 selects
            // B; with A hidden, 1 selects C.
            ListaFVAT_Drukowanie_UkladStrony.SelectedIndex = Parametr.Pobierz("FVAT_Drukowanie_UkladStrony", 0);

            // First binding; it is replaced below once the series have been refreshed.
            lista_obiektow = new XPCollection(Sesje.GlownaSesjaRobocza, Allemex.Faktury.FakturaVATSeria.GeneratorObiektu());
            Lista.DataSource = lista_obiektow;

            // The name has no assembly part, so Type.GetType searches only the calling assembly
            // and the core library; this branch and the KPO branch below both depend on whether it
            // resolves.
            if (Type.GetType("Alsarix.AptekaPrzelew.Aplikacja") == null)
            {
                // Without that type, the print type list is cut to one entry with Id 0.
                TypWydrukuFVAT.Properties.Items.Clear();
                TypWydrukuFVAT.Properties.Items.Add(new ElementListy(Dokument.WydrukFVAT.FakturaVAT.ToString(), 0));

                // Export printing is locked to its first entry, overriding the value loaded from
                // FVAT_Drukowanie_Eksportowa.
                FVAT_Drukowanie_Eksportowa.Enabled = false;
                FVAT_Drukowanie_Eksportowa.SelectedIndex = 0;
            }
            else
                FVAT_Drukowanie_Eksportowa.Enabled = true;

            // Aktualizuj liste serii, aby posiadala wpisy odnosnie kilku numeracji
            Sesje.Aktualizacje();
            // The grid is rebound after this call so it shows the series as they are stored
            // afterwards.
            Procedury.PopulujSerieFVAT();
            Sesje.Aktualizacje();

            // Buduj liste kilku numeracji
            Lista.DataSource = lista_obiektow = new XPCollection(Sesje.GlownaSesjaRobocza, Allemex.Faktury.FakturaVATSeria.GeneratorObiektu(), true, false);
            // Load fetches the objects now rather than on the grid's first access.
            lista_obiektow.Load();

            XPCollection<Allemex.Dodatki.RaportUkladStronyDokumentu> lista_raportow_ukladu = new XPCollection<Allemex.Dodatki.RaportUkladStronyDokumentu>(Sesje.GlownaSesjaRobocza);

            // raport stays null when no layout records exist at all, which leads to the warning
            // below.
            DevExpress.XtraReports.UI.XtraReport raport = null;
            if (lista_raportow_ukladu.Count > 0)
                raport = Formatowanie.RaportProgramu(typeof(Raporty.FakturaVAT.Norrero));

            if (raport == null)
                MessageBox.Show("Brak zdefiniowanego, aktualnie aktywnego szablonu wydruku dokumentu!\r\n\r\nZgłoś się do ADMINISTRATORA programu aby go dodać lub uaktywnić.", "Brak szablonu wydruku faktury", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Only the first report header band gets height 100; break stops the loop after
                // it.
                foreach (var k in raport.AllControls<DevExpress.XtraReports.UI.ReportHeaderBand>())
                {
                    k.HeightF = 100;
                    break;
                }

                // Looks up the layout record using the report type's full name as key, and commits
                // the main session's pending changes only when no record exists under that key.
                if (Sesje.GlownaSesjaRobocza.GetObjectByKey<Allemex.Dodatki.RaportUkladStronyDokumentu>(raport.GetType().ToString()) == null)
                    Sesje.GlownaSesjaRobocza.CommitChanges();
            }

            // Shows the folder that KatalogEFaktura returns; Folder_EFaktura_Wybierz changes only
            // this text.
            FVAT_Folder_EFaktura.Text = Allemex.Faktury.FakturaVATSeria.KatalogEFaktura();

            // Wylicz numer kolejny dla Aptek oraz dla dokumentow KPO
            if ((Type.GetType("Alsarix.AptekaPrzelew.Aplikacja") != null))
            {
                // Jezeli numer seryjny jest wpisany w kluczu, to przypisz seryjny z klucza
                if (ElzabSoftOmega.Parametr.Pobierz("Key", "")!="")
                    FVAT_KPO_Seria.EditValue = Sesje.GlownaSesjaRobocza.GetObjectByKey<Instalacja>(ElzabSoftOmega.Parametr.Pobierz("Key", ""));
            }
            else
                FVAT_KPO_Seria.EditValue = Sesje.GlownaSesjaRobocza.GetObjectByKey<Instalacja>(Allemex.Faktury.Przelew.NumerSeryjnyDyskuLub232());

            // Jezeli spelniono warunki KPO, to pokaz pasek - powyzej obsluzono dodawanie komponentu serii z wykorzystaniem miana 'numer seryjny'

            if (Facades.Sale.IsKPOEnabled(Sesje.GlownaSesjaRobocza, false))
                layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // With no Instalacja found, adding KPO is unchecked and disabled whatever was stored.
            // Example: in the first branch above, an empty "Key" parameter skips the lookup, so
            // EditValue stays unset and this case applies.
            if (FVAT_KPO_Seria.EditValue == null)
            {
                FVAT_KPO_Dodawaj.Checked = false;
                FVAT_KPO_Dodawaj.Enabled = false;
            }

            // Written on every Load so the parameter follows the latest lookup: "brak danych"
            // without an installation, otherwise its Seria.
            if (FVAT_KPO_Seria.EditValue == null)
                ElzabSoftOmega.Parametr.Zapisz("SeriaNumeruSeryjnegoDyskuLub232SiecNIP", "brak danych");
            else
                ElzabSoftOmega.Parametr.Zapisz("SeriaNumeruSeryjnegoDyskuLub232SiecNIP", ((Allemex.Faktury.Instalacja)FVAT_KPO_Seria.EditValue).Seria);

            // Made visible on every Load, whatever their earlier state.
            FVAT_TerminPlatnosci_DataDostawy.Visible = true;
            FVAT_PodzielonaPlatnosc.Visible = true;

            this.layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Still filled from its parameter above; it is only hidden.
            FVAT_DrukujZaleglosc.Visible = false;
        }

        /// <summary>The panel in a window of its own (as the other settings panels); Zamknij closes it.</summary>
        public void Otworz()
        {
            // Disposing the window at the end of the using block also disposes this control, which
            // sits in the window's Controls, so each opening needs a new panel instance.
            using (XtraForm Okno = new XtraForm { Text = "Serie i wydruki faktur VAT", ClientSize = new Size(800, 640), StartPosition = FormStartPosition.CenterParent })
            {
                // Fill docking makes the panel follow the window's 800 by 640 client area.
                Dock = DockStyle.Fill;
                Okno.Controls.Add(this);
                Okno.ShowDialog();
            }
        }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // The new series exists only in the main session until OK in PokazSerie saves and
            // commits it.
            PokazSerie(new FakturaVATSeria(Sesje.GlownaSesjaRobocza));
        }

        /// <summary>Edits the series in the series window; OK stores and commits it, then the list is reloaded.</summary>
        private void PokazSerie(FakturaVATSeria Seria)
        {
            // Sesja and xModel are set in the initializer, before ShowDialog raises Load, which
            // queries Sesja.
            using (SeriaFVATOkno Okno = new SeriaFVATOkno { Sesja = Sesje.GlownaSesjaRobocza, xModel = Seria })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    Seria.Save();
                    Sesje.GlownaSesjaRobocza.CommitChanges();
                }
            // Reloaded after either result so the grid matches the stored series.
            lista_obiektow.Reload();
        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // The pattern match does nothing when no row is focused or the row is not a
            // FakturaVATSeria.
            if (WidokListy.GetFocusedRow() is FakturaVATSeria Seria)
                PokazSerie(Seria);
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is FakturaVATSeria Seria)) return;
            // Button2 makes No the default answer, so pressing Enter does not delete.
            if (XtraMessageBox.Show("Czy na pewno usunąć wskazaną serię?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // Delete followed by a commit removes the series from the store, and the reload drops
            // it from the grid.
            Seria.Delete();
            Sesje.GlownaSesjaRobocza.CommitChanges();
            lista_obiektow.Reload();
        }

        private void PrzyciskZamknij_Click(object sender, EventArgs e)
        {
            // ParentForm is the Otworz window; when the panel has no hosting form, nothing
            // happens.
            ParentForm?.Close();
        }

        private void Folder_EFaktura_Wybierz_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraFolderBrowserDialog FB = new DevExpress.XtraEditors.XtraFolderBrowserDialog();
            FB.ShowNewFolderButton = true;
            FB.Title = "Wybierz folder e-Doręczeń do którego mają być wysyłane wszystkie faktury EDI na platformę e-Doręczeń";

            // The starting path is set only when the current text names an existing folder;
            // otherwise the dialog uses its own default.
            if (Directory.Exists(FVAT_Folder_EFaktura.Text) == true)
                FB.SelectedPath = FVAT_Folder_EFaktura.Text;

            if (FB.ShowDialog(this) == DialogResult.OK)
            {
                // Only OK replaces the text; Cancel keeps the old value.
                FVAT_Folder_EFaktura.Text = FB.SelectedPath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six tabs: Numeracja (series grid and its three buttons), Wydruk, Rozliczenia,
        /// Dokumenty WZ, KPO and Blokady. The grid view is read-only and its columns bind by field
        /// name, including the nested path "TypNumeracji.Opis". Load is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lista_obiektow = new DevExpress.Xpo.XPCollection(this.components);
            this.colSeria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolejnyNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTytulDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TypWydrukuFVAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FVAT_DrukujFormularzWplaty = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujDodatkowyAdresKontrahenta = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujDodatkoweOpisyPozycji = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ListaFVAT_Drukowanie_UkladStrony = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujZaleglosc = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FVAT_DodatkoweKopie = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.fvat_sposob_przeliczania_podsumowania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujLogo = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujNumerRejestrowy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FVAT_KolorPrzekroczonej = new DevExpress.XtraEditors.ColorEdit();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_KolorNierozliczonej = new DevExpress.XtraEditors.ColorEdit();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DomyslnyKomentarz = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FVAT_WZ_GrupujTowary = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FakturaVAT_Klient_TypWydruku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colTypNumeracji_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FVAT_PrecyzjaCeny = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujOznaczenia = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujDomyslnyKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_KPO_Dodawaj = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.FVAT_Blokuj_DataSprzedazy = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_Blokuj_DataWystawienia = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_Drukuj_KodOdpadu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_ProForma_BezVAT = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_Drukuj_LokalnyOddzial = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_DrukujRabat = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_OdwrotneObciazenie_BezVAT = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_BrukujBrutto_ZLOM = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_Drukowanie_Eksportowa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_Drukuj_MiejsceWystawienia = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane_Wydruki = new DevExpress.Xpo.XPCollection(this.components);
            this.FVAT_Folder_EFaktura = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Folder_EFaktura_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FVAT_KPO_Seria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_TerminPlatnosci_DataDostawy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FVAT_PodzielonaPlatnosc = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.PrzyciskZamknij);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskUsun);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikuj);
            this.layoutControl1.Controls.Add(this.PrzyciskDodaj);
            this.layoutControl1.Controls.Add(this.TypWydrukuFVAT);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujFormularzWplaty);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujKomentarz);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujDodatkowyAdresKontrahenta);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujDodatkoweOpisyPozycji);
            this.layoutControl1.Controls.Add(this.ListaFVAT_Drukowanie_UkladStrony);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujZaleglosc);
            this.layoutControl1.Controls.Add(this.FVAT_DodatkoweKopie);
            this.layoutControl1.Controls.Add(this.fvat_sposob_przeliczania_podsumowania);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujLogo);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujNumerRejestrowy);
            this.layoutControl1.Controls.Add(this.FVAT_KolorPrzekroczonej);
            this.layoutControl1.Controls.Add(this.FVAT_KolorNierozliczonej);
            this.layoutControl1.Controls.Add(this.FVAT_DomyslnyKomentarz);
            this.layoutControl1.Controls.Add(this.FVAT_WZ_GrupujTowary);
            this.layoutControl1.Controls.Add(this.FakturaVAT_Klient_TypWydruku);
            this.layoutControl1.Controls.Add(this.FVAT_PrecyzjaCeny);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujOznaczenia);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujDomyslnyKomentarz);
            this.layoutControl1.Controls.Add(this.FVAT_KPO_Dodawaj);
            this.layoutControl1.Controls.Add(this.FVAT_Blokuj_DataSprzedazy);
            this.layoutControl1.Controls.Add(this.FVAT_Blokuj_DataWystawienia);
            this.layoutControl1.Controls.Add(this.FVAT_Drukuj_KodOdpadu);
            this.layoutControl1.Controls.Add(this.FVAT_ProForma_BezVAT);
            this.layoutControl1.Controls.Add(this.FVAT_Drukuj_LokalnyOddzial);
            this.layoutControl1.Controls.Add(this.FVAT_DrukujRabat);
            this.layoutControl1.Controls.Add(this.FVAT_OdwrotneObciazenie_BezVAT);
            this.layoutControl1.Controls.Add(this.FVAT_BrukujBrutto_ZLOM);
            this.layoutControl1.Controls.Add(this.FVAT_Drukowanie_Eksportowa);
            this.layoutControl1.Controls.Add(this.FVAT_Drukuj_MiejsceWystawienia);
            this.layoutControl1.Controls.Add(this.FVAT_Folder_EFaktura);
            this.layoutControl1.Controls.Add(this.Folder_EFaktura_Wybierz);
            this.layoutControl1.Controls.Add(this.FVAT_KPO_Seria);
            this.layoutControl1.Controls.Add(this.FVAT_TerminPlatnosci_DataDostawy);
            this.layoutControl1.Controls.Add(this.FVAT_PodzielonaPlatnosc);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // przyciski
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.Text = "Zamknij";
            this.PrzyciskZamknij.Click += new System.EventHandler(this.PrzyciskZamknij_Click);

            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);

            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskModyfikuj.Click += new System.EventHandler(this.PrzyciskModyfikuj_Click);

            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);

            this.Folder_EFaktura_Wybierz.Name = "Folder_EFaktura_Wybierz";
            this.Folder_EFaktura_Wybierz.Text = "...";
            this.Folder_EFaktura_Wybierz.Click += new System.EventHandler(this.Folder_EFaktura_Wybierz_Click);

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSeria,
                this.colOpis,
                this.colKolejnyNumer,
                this.colTytulDokumentu,
                this.colTypNumeracji_Opis});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;

            this.colSeria.Caption = "Seria";
            this.colSeria.FieldName = "Seria";
            this.colSeria.Name = "colSeria";
            this.colSeria.Visible = true;
            this.colSeria.VisibleIndex = 0;

            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 1;

            this.colKolejnyNumer.Caption = "Kolejny numer";
            this.colKolejnyNumer.FieldName = "KolejnyNumer";
            this.colKolejnyNumer.Name = "colKolejnyNumer";
            this.colKolejnyNumer.Visible = true;
            this.colKolejnyNumer.VisibleIndex = 2;

            this.colTytulDokumentu.Caption = "Tytuł dokumentu";
            this.colTytulDokumentu.FieldName = "TytulDokumentu";
            this.colTytulDokumentu.Name = "colTytulDokumentu";
            this.colTytulDokumentu.Visible = true;
            this.colTytulDokumentu.VisibleIndex = 3;

            this.colTypNumeracji_Opis.Caption = "Typ numeracji";
            this.colTypNumeracji_Opis.FieldName = "TypNumeracji.Opis";
            this.colTypNumeracji_Opis.Name = "colTypNumeracji_Opis";
            this.colTypNumeracji_Opis.Visible = true;
            this.colTypNumeracji_Opis.VisibleIndex = 4;

            // edytory
            this.TypWydrukuFVAT.Name = "TypWydrukuFVAT";
            this.ListaFVAT_Drukowanie_UkladStrony.Name = "ListaFVAT_Drukowanie_UkladStrony";
            this.FVAT_Drukowanie_Eksportowa.Name = "FVAT_Drukowanie_Eksportowa";
            this.fvat_sposob_przeliczania_podsumowania.Name = "fvat_sposob_przeliczania_podsumowania";
            this.FakturaVAT_Klient_TypWydruku.Name = "FakturaVAT_Klient_TypWydruku";
            this.FVAT_KPO_Seria.Name = "FVAT_KPO_Seria";
            this.FVAT_DodatkoweKopie.Name = "FVAT_DodatkoweKopie";
            this.FVAT_PrecyzjaCeny.Name = "FVAT_PrecyzjaCeny";
            this.FVAT_KolorPrzekroczonej.Name = "FVAT_KolorPrzekroczonej";
            this.FVAT_KolorNierozliczonej.Name = "FVAT_KolorNierozliczonej";
            this.FVAT_DomyslnyKomentarz.Name = "FVAT_DomyslnyKomentarz";
            this.FVAT_Folder_EFaktura.Name = "FVAT_Folder_EFaktura";

            this.FVAT_DrukujLogo.Name = "FVAT_DrukujLogo";
            this.FVAT_DrukujLogo.Properties.Caption = "Drukuj logo";
            this.FVAT_DrukujKomentarz.Name = "FVAT_DrukujKomentarz";
            this.FVAT_DrukujKomentarz.Properties.Caption = "Drukuj komentarz";
            this.FVAT_DrukujDomyslnyKomentarz.Name = "FVAT_DrukujDomyslnyKomentarz";
            this.FVAT_DrukujDomyslnyKomentarz.Properties.Caption = "Drukuj domyślny komentarz";
            this.FVAT_DrukujFormularzWplaty.Name = "FVAT_DrukujFormularzWplaty";
            this.FVAT_DrukujFormularzWplaty.Properties.Caption = "Drukuj formularz wpłaty";
            this.FVAT_DrukujDodatkowyAdresKontrahenta.Name = "FVAT_DrukujDodatkowyAdresKontrahenta";
            this.FVAT_DrukujDodatkowyAdresKontrahenta.Properties.Caption = "Drukuj dodatkowy adres kontrahenta";
            this.FVAT_DrukujDodatkoweOpisyPozycji.Name = "FVAT_DrukujDodatkoweOpisyPozycji";
            this.FVAT_DrukujDodatkoweOpisyPozycji.Properties.Caption = "Drukuj dodatkowe opisy pozycji";
            this.FVAT_DrukujZaleglosc.Name = "FVAT_DrukujZaleglosc";
            this.FVAT_DrukujZaleglosc.Properties.Caption = "Drukuj zaległość";
            this.FVAT_DrukujOznaczenia.Name = "FVAT_DrukujOznaczenia";
            this.FVAT_DrukujOznaczenia.Properties.Caption = "Drukuj oznaczenia";
            this.FVAT_DrukujNumerRejestrowy.Name = "FVAT_DrukujNumerRejestrowy";
            this.FVAT_DrukujNumerRejestrowy.Properties.Caption = "Drukuj numer rejestrowy";
            this.FVAT_DrukujRabat.Name = "FVAT_DrukujRabat";
            this.FVAT_DrukujRabat.Properties.Caption = "Drukuj rabat";
            this.FVAT_Drukuj_KodOdpadu.Name = "FVAT_Drukuj_KodOdpadu";
            this.FVAT_Drukuj_KodOdpadu.Properties.Caption = "Drukuj kod odpadu";
            this.FVAT_Drukuj_MiejsceWystawienia.Name = "FVAT_Drukuj_MiejsceWystawienia";
            this.FVAT_Drukuj_MiejsceWystawienia.Properties.Caption = "Drukuj miejsce wystawienia";
            this.FVAT_Drukuj_LokalnyOddzial.Name = "FVAT_Drukuj_LokalnyOddzial";
            this.FVAT_Drukuj_LokalnyOddzial.Properties.Caption = "Drukuj lokalny oddział";
            this.FVAT_BrukujBrutto_ZLOM.Name = "FVAT_BrukujBrutto_ZLOM";
            this.FVAT_BrukujBrutto_ZLOM.Properties.Caption = "Drukuj brutto (złom)";
            this.FVAT_OdwrotneObciazenie_BezVAT.Name = "FVAT_OdwrotneObciazenie_BezVAT";
            this.FVAT_OdwrotneObciazenie_BezVAT.Properties.Caption = "Odwrotne obciążenie bez VAT";
            this.FVAT_ProForma_BezVAT.Name = "FVAT_ProForma_BezVAT";
            this.FVAT_ProForma_BezVAT.Properties.Caption = "Pro forma bez VAT";
            this.FVAT_TerminPlatnosci_DataDostawy.Name = "FVAT_TerminPlatnosci_DataDostawy";
            this.FVAT_TerminPlatnosci_DataDostawy.Properties.Caption = "Termin płatności od daty dostawy";
            this.FVAT_PodzielonaPlatnosc.Name = "FVAT_PodzielonaPlatnosc";
            this.FVAT_PodzielonaPlatnosc.Properties.Caption = "Podzielona płatność";
            this.FVAT_WZ_GrupujTowary.Name = "FVAT_WZ_GrupujTowary";
            this.FVAT_WZ_GrupujTowary.Properties.Caption = "Grupuj towary na WZ";
            this.FVAT_KPO_Dodawaj.Name = "FVAT_KPO_Dodawaj";
            this.FVAT_KPO_Dodawaj.Properties.Caption = "Dodawaj KPO";
            this.FVAT_Blokuj_DataWystawienia.Name = "FVAT_Blokuj_DataWystawienia";
            this.FVAT_Blokuj_DataWystawienia.Properties.Caption = "Blokuj datę wystawienia";
            this.FVAT_Blokuj_DataSprzedazy.Name = "FVAT_Blokuj_DataSprzedazy";
            this.FVAT_Blokuj_DataSprzedazy.Properties.Caption = "Blokuj datę sprzedaży";

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.tabbedControlGroup1,
                this.emptySpaceItem3,
                this.layoutControlItem1});

            // tabbedControlGroup1
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup2,
                this.layoutControlGroup3,
                this.layoutControlGroup4,
                this.layoutControlGroup5,
                this.layoutControlGroup6,
                this.layoutControlGroup7});

            // layoutControlGroup2
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Numeracja";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem5,
                this.layoutControlItem4,
                this.layoutControlItem3,
                this.emptySpaceItem1});

            // layoutControlGroup3
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Wydruk";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem6,
                this.emptySpaceItem2,
                this.layoutControlItem11,
                this.layoutControlItem35,
                this.layoutControlItem12,
                this.emptySpaceItem4,
                this.layoutControlItem16,
                this.layoutControlItem8,
                this.layoutControlItem26,
                this.layoutControlItem20,
                this.layoutControlItem7,
                this.layoutControlItem9,
                this.layoutControlItem10,
                this.layoutControlItem13,
                this.layoutControlItem25,
                this.layoutControlItem17,
                this.layoutControlItem33,
                this.layoutControlItem30,
                this.layoutControlItem36,
                this.layoutControlItem32,
                this.emptySpaceItem6,
                this.layoutControlItem42,
                this.layoutControlItem43,
                this.emptySpaceItem18});

            // layoutControlGroup4
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Rozliczenia";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem15,
                this.emptySpaceItem7,
                this.layoutControlItem24,
                this.emptySpaceItem8,
                this.layoutControlItem18,
                this.emptySpaceItem9,
                this.emptySpaceItem10,
                this.layoutControlItem19,
                this.emptySpaceItem11,
                this.layoutControlItem21,
                this.layoutControlItem31,
                this.layoutControlItem34,
                this.layoutControlItem37,
                this.layoutControlItem38});

            // layoutControlGroup5
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Text = "Dokumenty WZ";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem22,
                this.emptySpaceItem12,
                this.layoutControlItem23,
                this.emptySpaceItem13,
                this.emptySpaceItem14});

            // layoutControlGroup6
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Text = "KPO";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem27,
                this.layoutControlItem14,
                this.emptySpaceItem15,
                this.emptySpaceItem5});

            // layoutControlGroup7
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Text = "Blokady";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem29,
                this.layoutControlItem28,
                this.emptySpaceItem16,
                this.emptySpaceItem17});

            // elementy ukladu
            this.layoutControlItem1.Control = this.PrzyciskZamknij;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;

            this.layoutControlItem3.Control = this.PrzyciskUsun;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem4.Control = this.PrzyciskModyfikuj;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem5.Control = this.PrzyciskDodaj;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;

            this.layoutControlItem6.Control = this.TypWydrukuFVAT;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Typ wydruku";

            this.layoutControlItem7.Control = this.FVAT_DrukujFormularzWplaty;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;

            this.layoutControlItem8.Control = this.FVAT_DrukujKomentarz;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;

            this.layoutControlItem9.Control = this.FVAT_DrukujDodatkowyAdresKontrahenta;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;

            this.layoutControlItem10.Control = this.FVAT_DrukujDodatkoweOpisyPozycji;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;

            this.layoutControlItem11.Control = this.ListaFVAT_Drukowanie_UkladStrony;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Układ strony";

            this.layoutControlItem12.Control = this.FVAT_DodatkoweKopie;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Dodatkowe kopie";

            this.layoutControlItem13.Control = this.FVAT_DrukujZaleglosc;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;

            this.layoutControlItem14.Control = this.FVAT_KPO_Seria;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Seria KPO";

            this.layoutControlItem15.Control = this.fvat_sposob_przeliczania_podsumowania;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Sposób przeliczania podsumowania";

            this.layoutControlItem16.Control = this.FVAT_DrukujLogo;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;

            this.layoutControlItem17.Control = this.FVAT_DrukujNumerRejestrowy;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;

            this.layoutControlItem18.Control = this.FVAT_KolorPrzekroczonej;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Kolor przekroczonej";

            this.layoutControlItem19.Control = this.FVAT_KolorNierozliczonej;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "Kolor nierozliczonej";

            this.layoutControlItem20.Control = this.FVAT_DomyslnyKomentarz;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Text = "Domyślny komentarz";

            this.layoutControlItem21.Control = this.FVAT_OdwrotneObciazenie_BezVAT;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;

            this.layoutControlItem22.Control = this.FVAT_WZ_GrupujTowary;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.TextVisible = false;

            this.layoutControlItem23.Control = this.FakturaVAT_Klient_TypWydruku;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Text = "Typ wydruku klienta";

            this.layoutControlItem24.Control = this.FVAT_PrecyzjaCeny;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Text = "Precyzja ceny";

            this.layoutControlItem25.Control = this.FVAT_DrukujOznaczenia;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.TextVisible = false;

            this.layoutControlItem26.Control = this.FVAT_DrukujDomyslnyKomentarz;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.TextVisible = false;

            this.layoutControlItem27.Control = this.FVAT_KPO_Dodawaj;
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.TextVisible = false;

            this.layoutControlItem28.Control = this.FVAT_Blokuj_DataSprzedazy;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.TextVisible = false;

            this.layoutControlItem29.Control = this.FVAT_Blokuj_DataWystawienia;
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.TextVisible = false;

            this.layoutControlItem30.Control = this.FVAT_Drukuj_KodOdpadu;
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.TextVisible = false;

            this.layoutControlItem31.Control = this.FVAT_ProForma_BezVAT;
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.TextVisible = false;

            this.layoutControlItem32.Control = this.FVAT_Drukuj_LokalnyOddzial;
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.TextVisible = false;

            this.layoutControlItem33.Control = this.FVAT_DrukujRabat;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.TextVisible = false;

            this.layoutControlItem34.Control = this.FVAT_BrukujBrutto_ZLOM;
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.TextVisible = false;

            this.layoutControlItem35.Control = this.FVAT_Drukowanie_Eksportowa;
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Text = "Wydruk eksportowy";

            this.layoutControlItem36.Control = this.FVAT_Drukuj_MiejsceWystawienia;
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.TextVisible = false;

            this.layoutControlItem37.Control = this.FVAT_TerminPlatnosci_DataDostawy;
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.TextVisible = false;

            this.layoutControlItem38.Control = this.FVAT_PodzielonaPlatnosc;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.TextVisible = false;

            this.layoutControlItem42.Control = this.FVAT_Folder_EFaktura;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Text = "Folder e-Faktur";

            this.layoutControlItem43.Control = this.Folder_EFaktura_Wybierz;
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.TextVisible = false;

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
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem18.Name = "emptySpaceItem18";

            // SeriaFVATOknoLista
            this.Controls.Add(this.layoutControl1);
            this.Name = "SeriaFVATOknoLista";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.SeriaFVATOknoLista_Load);

            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
