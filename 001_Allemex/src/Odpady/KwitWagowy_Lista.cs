/*
 * Windows Forms list of weigh tickets (KwitWagowy) shown in the WidokDrzewa tree list, with
 * toolbar and context-menu commands that add, edit, copy, delete, flag, archive, link and export
 * them. Most commands first flush any pending cell edit with PostEditor and UpdateCurrentNode,
 * then take the focused row or the selected rows as KwitWagowy objects, change them, save each
 * with ZapiszWykonane and call Reload to rebuild the list. Editing is handed to KwitWagowy_Okno,
 * which receives the ticket through its xModel property plus a Nowy or Modyfikuj flag, or a prior
 * xGenerujKPOWiekszyOdZero call, before ShowDialog. The Zapisuj field, set by the add command,
 * decides on close whether the tree layout is written to or read back from one XML file under the
 * application folder. Node colours and two custom sort orders come from the NodeCellStyle and
 * CompareNodeValues handlers.
 */
namespace Allemex.Odpady
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraBars;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid.Columns;
    using Allemex.Dodatki;
    using Allemex.Kontrahenci;
    using System.IO;
    using System.Linq.Expressions;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;
    using Allemex.Odpady;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Newtonsoft.Json;



    #region [ + ] Deklaracje klasy

    public partial class KwitWagowy_Lista : XtraForm
    {
        /// <summary>
        /// Backing field for xModel; the attribute hides it from debugger variable windows so only
        /// the property is listed there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KwitWagowy _xModel;

        /// <summary>
        /// Set to true only by the add command in this file; FormClosing reads it to choose between
        /// writing the tree layout to the XML file and restoring it from there. Nothing here sets
        /// it back to false, so one add during the form's life makes the close write the layout.
        /// </summary>
        private bool Zapisuj = false;

        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the form
        /// when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_PolaczenieZWaga;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_MiernikWagowy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuRaporty;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_RaportWazenia;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_WazenieDlaWybranejGrupyKontrahenta;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Etykieta;
        private DevExpress.XtraBars.BarButtonItem MenuPrzycisk_Monitor;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzetworzZSEiE;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_WKPO;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujKPO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_DodajKopie;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BezArchiwum;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_TylkoArchiwum;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        /// <summary>
        /// Tree list that every command reads its focused or selected tickets from, and whose
        /// layout FormClosing saves or restores.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList WidokDrzewa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colArchiwum1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLiczbaPozycji1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumer1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumerDostawy1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataWystawienia1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKPO1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrzetworzony1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colWKPO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumerRejestracyjny1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMasaBrutto1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMasaNetto1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMasaTara1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colJednostka1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTypDokumentu_Opis1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        /// <summary>
        /// MenuArchiwum_Przenies and MenuArchiwum_Przywroc are made visible only when a context
        /// menu is opened with Shift held; see the PopupMenuShowing handlers.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuArchiwum;
        private DevExpress.XtraBars.BarButtonItem MenuArchiwum_Przenies;
        private DevExpress.XtraBars.BarButtonItem MenuArchiwum_Przywroc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKomentarz;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodTowaru;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Podlacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Odlacz;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodOdpadu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRodzajOdpadu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMiasto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTransportujacy;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Edytor_Data;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OsobyFizyczne;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Firmy;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BezDokumentuMagazynowego;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Wybrany;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Wybrany_CSV;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumerPlomby;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumerBookingu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKrajPrzeznaczenia;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwaStatku;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataDoplyniecia;
        private DevExpress.XtraBars.BarSubItem MenuPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuPowiazane_Generuj_KPO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKPO;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOddzial;
        /// <summary>
        /// Hidden whenever the tree list is double-clicked; see WidokDrzewa_DoubleClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV_Symfonia;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataDostawy;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOsobaWazaca;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDokumentyMagazynowy_Typ;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDokumentMagazynowy_Data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDokumentMagazynowy_Numer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_TypDokumentu;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFlaga;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwaKierowcy;

        #endregion


        #region [ + ] Wlasciwosci

        /// <summary>
        /// Plain get/set pass-through for _xModel, with no validation or change notification.
        /// </summary>
        public KwitWagowy xModel
        {
            get { return _xModel; }
            set { _xModel = value; }
        }

        #endregion


        #region [ + ] Zdarzenia formy

        /// <summary>
        /// InitializeComponent creates the designer controls and menus; no data is loaded here, the
        /// Load handler triggers the first Reload.
        /// </summary>
        [DebuggerStepThrough] public KwitWagowy_Lista() { InitializeComponent(); }


        /// <summary>
        /// Standard WinForms dispose pattern: components are released only on explicit disposal
        /// (disposing true), and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Refresh button: rebuilds the list and does nothing else.
        /// </summary>
        [DebuggerStepThrough]
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Creates a ticket filled by xUstawWartosciDomyslne and opens it in KwitWagowy_Okno
        /// flagged as Nowy. The dialog is modal, so Reload runs only after it closes, whatever the
        /// user chose there.
        /// </summary>
        [DebuggerStepThrough]
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Marks the layout to be written on close; it is set before the dialog, so it holds
            // even when adding is cancelled.
            Zapisuj = true;
            
            // Tworzymy kwit wagowy
            var xDokument = new KwitWagowy();
            xDokument.xUstawWartosciDomyslne();
           
            // Otwieramy okno dodawania
            var xDodaj = new KwitWagowy_Okno();
            xDodaj.xModel = xDokument;
            xDodaj.Nowy = true;
            xDodaj.ShowDialog();

            // After the reload, Refresh repaints the tree and MoveFirst focuses its first node in
            // the current sort order.
            Reload();
            WidokDrzewa.Refresh();
            WidokDrzewa.MoveFirst();
        }

        
        /// <summary>
        /// Opens the focused ticket for editing. Both address objects are loaded through xLadujDane
        /// before the dialog; the focused ticket object itself is passed in, and no Reload follows
        /// the dialog.
        /// </summary>
        [DebuggerStepThrough]
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PostEditor commits a cell still being edited and UpdateCurrentNode pushes it into
            // the node's object, so the ticket read next carries the latest values; the same pair
            // opens most commands that work on the focused or selected rows.
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            // A null focused row ends the command without any message.
            if (xDokument == null) return;
            // SiedzibaAdresowa and SiedzibaAdresowaTransportujacy are both dereferenced without a
            // null check, so the ticket must have both set before it can be edited here.
            xDokument.SiedzibaAdresowa.xLadujDane();
            xDokument.SiedzibaAdresowaTransportujacy.xLadujDane();

            // Otwieramy okno dodawania
            var xEdytuj = new KwitWagowy_Okno();
            xEdytuj.xModel = xDokument;
            xEdytuj.Modyfikuj = true;
            xEdytuj.ShowDialog();
        }


        /// <summary>
        /// Deletes the focused ticket after confirmation.
        /// </summary>
        [DebuggerStepThrough]
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;
            
            // Holding Ctrl skips the question; HasFlag tests the bit, so Ctrl combined with other
            // modifiers also counts. Short-circuit evaluation means the box is not shown at all
            // then. Otherwise Button2 (No) is the default, so pressing Enter keeps the ticket.
            if (ModifierKeys.HasFlag(Keys.Control) || MessageBox.Show("Czy jesteś pewien, że chcesz usunąć kwit wagowy?","Pytanie",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Delete is called on the ticket object; the list is reloaded only in this branch,
                // so a declined question leaves the view untouched.
                xDokument.Delete();
                Reload();
            }
        }


        /// <summary>
        /// This and the following menu handlers up to the monitor item hold no logic of their own:
        /// each forwards to a single routine of this class, with no arguments except the false
        /// passed to PodgladListy.
        /// </summary>
        [DebuggerStepThrough]
        private void MenuUstawienia_MiernikWagowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ustawienia_Polaczenie();
        }


        [DebuggerStepThrough]
        private void MenuDrukuj_DrukujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            WyswietlListe();  
        }


        [DebuggerStepThrough]
        private void MenuDrukuj_PodgladWydrukuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PodgladListy(false);
        }



        [DebuggerStepThrough]
        private void MenuRaporty_WazenieDzienne_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaportDzienny();
        }


        [DebuggerStepThrough]
        private void MenuRaporty_WazenieDlaWybranejGrupyKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaportDlaOkresu();
        }


        [DebuggerStepThrough]
        private void MenuDrukuj_Etykieta_ItemClick(object sender, ItemClickEventArgs e)
        {
            Etykieta();
        }


        [DebuggerStepThrough]
        private void MenuPrzycisk_Monitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            TabloMonitor();
        }


        /// <summary>
        /// Context menu for a grid view: the archive items appear only when exactly Shift is held,
        /// because the == test fails for Shift plus Ctrl. The shared MenuKontekstowe is then shown
        /// at the mouse pointer in screen coordinates; the event arguments are not used.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Oczekujące>")]
        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                MenuArchiwum_Przenies.Visibility = BarItemVisibility.Always;
                MenuArchiwum_Przywroc.Visibility = BarItemVisibility.Always;
            }
            else
            {
                MenuArchiwum_Przenies.Visibility = BarItemVisibility.Never;
                MenuArchiwum_Przywroc.Visibility = BarItemVisibility.Never;
            }

            MenuKontekstowe.ShowPopup(Control.MousePosition);
        }


        /// <summary>
        /// Forwards to PrzetworzZSEiE with no arguments.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_PrzetworzZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzetworzZSEiE();
        }


        /// <summary>
        /// Sets Flaga to 1 on every selected ticket and saves each one separately with
        /// ZapiszWykonane; with nothing selected the loop is empty and only the reload runs.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            List<KwitWagowy> lKwityWagowe = WidokDrzewa.GetSelectedObjects<KwitWagowy>();

            foreach (var kw in lKwityWagowe) 
            {
                kw.Flaga = 1;
                kw.ZapiszWykonane();
            }

            Reload();
        }


        /// <summary>
        /// Mirror of the set-flag command, writing 0. The NodeCellStyle handler maps any Flaga
        /// other than 1 to colour index 0, so 0 and any other value look alike.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwity wagowe
            List<KwitWagowy> lKwityWagowe = WidokDrzewa.GetSelectedObjects<KwitWagowy>();

            foreach (var kw in lKwityWagowe)
            {
                kw.Flaga = 0;
                kw.ZapiszWykonane();
            }

            Reload();
        }


        /// <summary>
        /// Removes the focused ticket's KPO link by deleting the object returned from
        /// xJestPowiazanyZkpo, when there is one. The information box appears even when no link
        /// existed, and the list is not reloaded afterwards.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_WKPO_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;

            // Weryfikujemy, czy kwit wagowy ma powiązany dowolny Kod Pozostałości z KPO
            if (xDokument.xJestPowiazanyZkpo != null) xDokument.xJestPowiazanyZkpo.Delete();
            
            // Wyświetlamy komunikat z informacją
            MessageBox.Show("Anulowano status kwitu wagowego jako wyświetlany w Karcie Przekazania Odpadów.","Informacja",MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
        }


        /// <summary>
        /// First load of the list happens on the form's Load event, after InitializeComponent has
        /// built the tree.
        /// </summary>
        [DebuggerStepThrough]
        private void KwitWagowy_Lista_Load(object sender, EventArgs e)
        {
            Reload();
        }


        /// <summary>
        /// Layout persistence for the tree list, tied to one XML file under the application base
        /// folder. With Zapisuj true the current layout overwrites the file. Otherwise an existing
        /// file is applied back onto the tree with FullLayout options, and when no file exists the
        /// current layout is written, so the first close always creates the file.
        /// </summary>
        [DebuggerStepThrough]
        private void KwitWagowy_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Zapisuj == true)
            {
                WidokDrzewa.SaveLayoutToXml(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml");
            }
            else
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml"))
                {
                    WidokDrzewa.RestoreLayoutFromXml(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml", OptionsLayoutBase.FullLayout);
                }
                else
                {
                    WidokDrzewa.SaveLayoutToXml(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml");
                }
            }
        }


        /// <summary>
        /// Reset only deletes the saved layout file; the open tree keeps its current layout, and a
        /// missing file means an immediate return. With the file gone, the next close without an
        /// add takes the branch that writes a fresh one.
        /// </summary>
        [DebuggerStepThrough]
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml"))
            {
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//" + "Odpady_KwityWagowe_Lista_Layout.xml");
            }

            else return;
        }


        /// <summary>
        /// Opens the focused ticket in KwitWagowy_Okno after calling xGenerujKPOWiekszyOdZero on
        /// the dialog; that call comes after xModel is assigned, and neither Nowy nor Modyfikuj is
        /// set. The list reloads once the dialog closes.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_GenerujKPO_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;

            // Otwieramy okno dodawania
            var xEdytuj = new KwitWagowy_Okno();
            xEdytuj.xModel = xDokument;
            xEdytuj.xGenerujKPOWiekszyOdZero();
            xEdytuj.ShowDialog();

            Reload();
        }


        /// <summary>
        /// Duplicates the focused ticket: copies header fields one by one into a new KwitWagowy,
        /// saves it, copies each position into a new KwitWagowy_Pozycja, saves again, then opens
        /// the copy for editing and reloads.
        /// </summary>
        [DebuggerStepThrough]
        private void Przycisk_DodajKopie_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();

            // Pobieramy kwit wagowy
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();
            if (xDokument == null) return;

            // Tworzymy kopię kwitu wagowego
            var xDokumentKopia = new KwitWagowy();
            // The copy gets xKolumnaNumer "1" instead of the source's number; the source Numer
            // goes only into the comment text. Archiwum and every field not assigned below keep
            // whatever a new KwitWagowy starts with.
            xDokumentKopia.xKolumnaNumer = "1";
            xDokumentKopia.Komentarz = "Kopia kwitu WEW: " + xDokument.Numer;
            xDokumentKopia.DataWystawienia = xDokument.DataWystawienia;
            xDokumentKopia.MasaBrutto = xDokument.MasaBrutto;
            xDokumentKopia.MasaTara = xDokument.MasaTara;
            xDokumentKopia.MasaNetto = xDokument.MasaNetto;
            xDokumentKopia.TypDokumentu_Opis = xDokument.TypDokumentu_Opis;
            xDokumentKopia.TypDokumentu = xDokument.TypDokumentu;
            xDokumentKopia.Oddzial = xDokument.Oddzial;
            xDokumentKopia.PlanowanaDataDostawy = xDokument.PlanowanaDataDostawy;
            xDokumentKopia.PracownikWazacy = xDokument.PracownikWazacy;
            xDokumentKopia.KontrahentZrodlowy = xDokument.KontrahentZrodlowy;
            xDokumentKopia.Transportujacy = xDokument.Transportujacy;
            xDokumentKopia.NumerRejestracyjny = xDokument.NumerRejestracyjny;
            xDokumentKopia.NumerPlomby = xDokument.NumerPlomby;
            xDokumentKopia.NazwaStatku = xDokument.NazwaStatku;
            xDokumentKopia.NumerBookingu = xDokument.NumerBookingu;
            xDokumentKopia.NazwaPortuPrzeladunku = xDokument.NazwaPortuPrzeladunku;
            xDokumentKopia.DataDotarcia = xDokument.DataDotarcia;
            xDokumentKopia.OpisTransportu = xDokument.OpisTransportu;
            xDokumentKopia.KrajPrzeznaczenia = xDokument.KrajPrzeznaczenia;
            xDokumentKopia.PolskaWymiary = xDokument.PolskaWymiary;
            xDokumentKopia.BemaeWymiarD = xDokument.BemaeWymiarD;
            xDokumentKopia.BemaeWymiarS = xDokument.BemaeWymiarS;
            xDokumentKopia.BemaeWymiarW = xDokument.BemaeWymiarW;
            // Flaga is copied as well, so a flagged source gives a flagged copy.
            xDokumentKopia.Flaga = xDokument.Flaga;
            
            // Potwierdzamy zmiany w kwit wagowym
            xDokumentKopia.ZapiszWykonane();

            // Tworzymy kopię elementów pozycji kwitu
            foreach (var xPozycja in xDokument.KwityWagowePozycje)
            {
                // Each position is built fresh and attached to the copy through
                // KwityWagowePozycje.Add; the source ticket's own positions stay where they are.
                var poz = new KwitWagowy_Pozycja();
                poz.xKontrahent = xPozycja.xKontrahent;
                poz.MasaBrutto = xPozycja.MasaBrutto;
                poz.MasaNetto = xPozycja.MasaNetto;
                poz.MasaTara = xPozycja.MasaTara;
                poz.TaraWaga = xPozycja.TaraWaga;
                poz.Ilosc = xPozycja.Ilosc;
                poz.Zdawca = xPozycja.Zdawca;
                poz.TypDokumentu_Opis = xPozycja.TypDokumentu_Opis;
                poz.KontrahentZrodlowy = xPozycja.KontrahentZrodlowy;
                poz.KontroleJakosci = xPozycja.KontroleJakosci;
                poz.Komentarz = xPozycja.Komentarz;
                poz.xSrodekWnetrz = xPozycja.xSrodekWnetrz;
                poz.xOpakowanie = xPozycja.xOpakowanie;
                poz.Miasto = xPozycja.Miasto;

                xDokumentKopia.KwityWagowePozycje.Add(poz);
            }

            // Potwierdzamy zmiany w pozycjach
            xDokumentKopia.ZapiszWykonane();
            
            // Otwieramy okno dodawania
            var xDodaj = new KwitWagowy_Okno();
            // After the two ZapiszWykonane calls the copy is opened with Modyfikuj, not Nowy, the
            // same way existing tickets are edited.
            xDodaj.xModel = xDokumentKopia;
            xDodaj.Modyfikuj = true;
            xDodaj.ShowDialog();

            Reload();
            WidokDrzewa.Refresh();
            WidokDrzewa.MoveFirst();
        }


        /// <summary>
        /// MenuWidok_Wszystkie, MenuWidok_BezArchiwum, MenuWidok_TylkoArchiwum and
        /// MenuWidok_OkresCzasu behave identically in this file: each calls Reload and nothing
        /// else.
        /// </summary>
        [DebuggerStepThrough]
        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }


        [DebuggerStepThrough]
        private void MenuWidok_BezArchiwum_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }


        [DebuggerStepThrough]
        private void MenuWidok_TylkoArchiwum_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }


        [DebuggerStepThrough]
        private void MenuWidok_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }


        /// <summary>
        /// Tree-list counterpart of WidokListy_PopupMenuShowing, with the same exact-Shift rule for
        /// the archive items.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Oczekujące>")]
        private void WidokDrzewa_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                MenuArchiwum_Przenies.Visibility = BarItemVisibility.Always;
                MenuArchiwum_Przywroc.Visibility = BarItemVisibility.Always;
            }
            else
            {
                MenuArchiwum_Przenies.Visibility = BarItemVisibility.Never;
                MenuArchiwum_Przywroc.Visibility = BarItemVisibility.Never;
            }

            MenuKontekstowe.ShowPopup(Control.MousePosition);
        }


        /// <summary>
        /// Colours each tree node from its ticket. A missing DokumentMagazynowy is checked first,
        /// then a document type without the WZ bit while both the type and document columns are
        /// visible; either one resets the node's appearance to silver text with HighPriority so it
        /// overrides other styling. Only when neither matches does the Flaga branch run, while the
        /// Archiwum step runs for every node.
        /// </summary>
        [DebuggerStepThrough]
        private void WidokDrzewa_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // GetRow by node Id returns the bound object; the cast assumes every node holds a
            // KwitWagowy.
            var row = (KwitWagowy)WidokDrzewa.GetRow(e.Node.Id);

            // Reads the member by name through the ticket's string indexer rather than through a
            // typed property.
            if (row["DokumentMagazynowy"] == null)
            {
                e.Appearance.Reset();
                e.HighPriority = true;
                e.Appearance.ForeColor = Color.Silver;
            }
            else if (WidokDrzewa.Columns["TypDokumentu"].Visible == true && WidokDrzewa.Columns["DokumentMagazynowy"].Visible == true && (EnumTypDokumentowWZ.WZ & (EnumTypDokumentowWZ)row.TypDokumentu) == Allemex.Dodatki.EnumTypDokumentowWZ.Brak)
            {
                // Reached when a warehouse document exists: TypDokumentu is cast to
                // EnumTypDokumentowWZ and masked with WZ, and a result equal to Brak means none of
                // the WZ bits are present, so the row is greyed.
                e.Appearance.Reset();
                e.HighPriority = true;
                e.Appearance.ForeColor = Color.Silver;
            }

            else if (WidokDrzewa.Columns["Flaga"].Visible == true && WidokDrzewa.Columns["Flaga"].AppearanceCell.ForeColor != Color.Silver)
            {
                // This writes the whole Flaga column's AppearanceCell, not this cell's
                // e.Appearance, so the column keeps the colour chosen for the last node styled:
                // index 1 for Flaga 1, index 0 for anything else. The guard skips the update once
                // the column colour is Silver.
                WidokDrzewa.Columns["Flaga"].AppearanceCell.ForeColor = EnumFormatWarunkowyFlaga.Colors[row.Flaga == 1 ? 1 : 0];
            }

            // Same column-wide approach for Archiwum: true picks index 1 and false index 0 of
            // EnumFormatWarunkowyArchiwum.Colors, unless the column is hidden or its colour is
            // Silver.
            if (WidokDrzewa.Columns["Archiwum"].Visible == true && WidokDrzewa.Columns["Archiwum"].AppearanceCell.ForeColor != Color.Silver)
            {
                WidokDrzewa.Columns["Archiwum"].AppearanceCell.ForeColor = EnumFormatWarunkowyArchiwum.Colors[row.Archiwum ? 1 : 0];
            }
        }

        /// <summary>
        /// A double-click anywhere in the tree only hides MenuEksportuj_CSV_Symfonia.
        /// </summary>
        [DebuggerStepThrough]
        private void WidokDrzewa_DoubleClick(object sender, EventArgs e)
        {
            MenuEksportuj_CSV_Symfonia.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Archives the focused ticket after a Yes answer (No is the default button). There is no
        /// Reload here, so the list is not rebuilt by this command.
        /// </summary>
        [DebuggerStepThrough]
        private void MenuArchiwum_Przenies_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();
            
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();

            if (xDokument != null)
            {
                if (MessageBox.Show("Czy jestes pewien, że chcesz przenieść do archiwum ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    xDokument.Archiwum = true;
                    xDokument.ZapiszWykonane();
                }
            }
        }


        /// <summary>
        /// Reverse of the archive command: clears Archiwum and saves, again without reloading.
        /// </summary>
        [DebuggerStepThrough]
        private void MenuArchiwum_Przywroc_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokDrzewa.PostEditor(); WidokDrzewa.UpdateCurrentNode();
            
            var xDokument = (KwitWagowy)WidokDrzewa.GetFocusedRow();

            if (xDokument != null)
            {
                if (MessageBox.Show("Czy jestes pewien, że chcesz przywrócić z archiwum ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    xDokument.Archiwum = false;
                    xDokument.ZapiszWykonane();
                }
            }
        }


        /// <summary>
        /// Custom sort for two fields; for other columns e.Handled stays false and the tree list
        /// compares the values itself. TypDokumentu_Opis uses culture-aware String.Compare, where
        /// null sorts before any string. Archiwum compares booleans, false before true, so an
        /// ascending sort puts active tickets above archived ones.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Style", "IDE0060:Remove unused parameter")]
        private void WidokDrzewa_CompareNodeValues(object sender, CompareNodeValuesEventArgs e)
        {
            var row1 = (KwitWagowy)WidokDrzewa.GetRow(e.Node1.Id);
            var row2 = (KwitWagowy)WidokDrzewa.GetRow(e.Node2.Id);

            if (e.Column.FieldName == "TypDokumentu_Opis")
            {
                e.Result = String.Compare(row1.TypDokumentu_Opis, row2.TypDokumentu_Opis);
                e.Handled = true;
            }

            if (e.Column.FieldName == "Archiwum")
            {
                e.Result = row1.Archiwum.CompareTo(row2.Archiwum);
                e.Handled = true;
            }
        }

        #endregion

        // Implementacja
        #region [ + ] Implementacja

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens MenuOkno_ListaRekordow over all records of GLOB.DM.Kwity_Wagowe, with multi-row
        /// selection in both its grid and tree, sorted ascending by colKodOdpadu. Only an OK result
        /// matters: then CommitChanges is called on GLOB.DM and this list reloads; any other result
        /// does nothing further.
        /// </summary>
        private void MenuSpecjalne_Podlacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            var OknoWyboru = new MenuOkno_ListaRekordow();                      // Tworzymy nowe okno
            OknoWyboru.Text = "Kwity wagowe do podłączenia";                    // Ustawiamy tytuł okna
            OknoWyboru.Width = 1100; OknoWyboru.Height = 768;                    // Ustawiamy rozmiary okna
            OknoWyboru.WidokListy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;  // Ustawiamy styl prostokąta sygnalizującego aktywny wiersz
            OknoWyboru.WidokListy.OptionsSelection.MultiSelect = true;             // Ustawiamy możliwość zaznaczania wielu wierszy

            // Definiujemy listę
            var Zapytanie = (from p in GLOB.DM.Kwity_Wagowe
                             select p);

            // Ustawiamy obiekt danych
            OknoWyboru.WidokListy.DataSource = Zapytanie;
            // The tree is keyed by the "oid" field, and Nodes.Clear empties any nodes it already
            // had before the dialog opens.
            OknoWyboru.WidokDrzewa.KeyFieldName = "oid";
            OknoWyboru.WidokDrzewa.SorterInfo.ClearAndAddRange(new DevExpress.XtraTreeList.Sorting.TreeListSortInfo[] { new DevExpress.XtraTreeList.Sorting.TreeListSortInfo(OknoWyboru.colKodOdpadu, DevExpress.Data.ColumnSortOrder.Ascending) });
            OknoWyboru.WidokDrzewa.Nodes.Clear();

            // Definiujemy kolumny
            OknoWyboru.colDataWystawienia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Number, registration, weight, comment and unit columns are read-only, so their cells
            // cannot be edited in the picker.
            OknoWyboru.colNumer.OptionsColumn.ReadOnly = true;
            OknoWyboru.colNumerRejestracyjny.OptionsColumn.ReadOnly = true;
            OknoWyboru.colMasaTara.OptionsColumn.ReadOnly = true;
            OknoWyboru.colMasaBrutto.OptionsColumn.ReadOnly = true;
            OknoWyboru.colMasaNetto.OptionsColumn.ReadOnly = true;
            OknoWyboru.colKomentarz.OptionsColumn.ReadOnly = true;
            OknoWyboru.colJednostka.OptionsColumn.ReadOnly = true;

            // Each of these thirteen columns is given a VisibleIndex from 0 to 12 and then set to
            // Visible false in the same statement; some also get centred text or a tooltip.
            OknoWyboru.colNumerDostawy.VisibleIndex = 0; OknoWyboru.colNumerDostawy.Visible = false;
            OknoWyboru.colLiczbaPozycji.VisibleIndex = 1; OknoWyboru.colLiczbaPozycji.Visible = false; OknoWyboru.colLiczbaPozycji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            OknoWyboru.colKPO.VisibleIndex = 2; OknoWyboru.colKPO.Visible = false;
            OknoWyboru.colTypDokumentu.VisibleIndex = 3; OknoWyboru.colTypDokumentu.Visible = false;
            OknoWyboru.treeListColumn1.VisibleIndex = 4; OknoWyboru.treeListColumn1.Visible = false;
            OknoWyboru.treeListColumn5.VisibleIndex = 5; OknoWyboru.treeListColumn5.Visible = false;
            OknoWyboru.colKodOdpadu.VisibleIndex = 6; OknoWyboru.colKodOdpadu.Visible = false; OknoWyboru.colKodOdpadu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            OknoWyboru.colRodzajOdpadu.VisibleIndex = 7; OknoWyboru.colRodzajOdpadu.Visible = false;
            OknoWyboru.colTransportujacy.VisibleIndex = 8; OknoWyboru.colTransportujacy.Visible = false;
            OknoWyboru.colMiasto.VisibleIndex = 9; OknoWyboru.colMiasto.Visible = false;
            OknoWyboru.colArchiwum.VisibleIndex = 10; OknoWyboru.colArchiwum.Visible = false; OknoWyboru.colArchiwum.ToolTip = "Określa, czy ta pozycja znajduje się w archiwum";
            OknoWyboru.colPrzetworzony.VisibleIndex = 11; OknoWyboru.colPrzetworzony.Visible = false; OknoWyboru.colPrzetworzony.ToolTip = "Oznacza dokumenty przetworzone przez funkcję masowego wygenerowania dokumentów";
            OknoWyboru.colWKPO.VisibleIndex = 12; OknoWyboru.colWKPO.Visible = false; OknoWyboru.colWKPO.ToolTip = "Określa, czy ta pozycja została włączona do rejestru przekazań odpadów";

            // Aktywacja opcji
            OknoWyboru.WidokDrzewa.OptionsSelection.MultiSelect = true;
            // RowSelect mode lets whole rows be selected together rather than single cells.
            OknoWyboru.WidokDrzewa.OptionsSelection.MultiSelectMode = DevExpress.XtraTreeList.TreeListMultiSelectMode.RowSelect;

            // Sprawdzamy ustawienie okna
            if(OknoWyboru.ShowDialog() == DialogResult.OK)
            {
                // Potwierdzamy zmiany
                GLOB.DM.CommitChanges();

                // Odświeżamy listę
                Reload();
            }
        }

        /// <summary>
        /// Clears Sprzedajacy and Kupujacy on tickets with KontoJednorazowe true that were issued
        /// in a one-month window from twelve to eleven months before today, then calls
        /// CommitChanges on GLOB.DM. The closing message appears even when no ticket matched.
        /// </summary>
        private void MenuSpecjalne_Odlacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Odłączamy kupującego i sprzedającego

            // Określamy datę do zwolnienia
            var DataOd = DateTime.Now.Date.AddMonths(-12).Date;
            var DataDo = DateTime.Now.Date.AddMonths(-11).Date;
            // Only tickets with both parties set are selected, so a ticket holding just one of
            // them keeps it.
            var AktywneKO = from p in GLOB.DM.Kwity_Wagowe
                            where p.KontoJednorazowe == true
                                  && ((p.DataWystawienia >= DataOd) && (p.DataWystawienia <= DataDo))
                                  && p.Sprzedajacy != null && p.Kupujacy != null
                            select p;

            // Odłączamy kontrahentów
            foreach (KwitWagowy element in AktywneKO)
            {
                // The tickets are changed in the loop and saved together by the single
                // CommitChanges call that follows, not one by one.
                element.Sprzedajacy = null;
                element.Kupujacy = null;
            }

            // Potwierdzamy zmiany
            GLOB.DM.CommitChanges();

            // Powiadomienie
            MessageBox.Show("Wykonano scalenie danych.");
        }

        /// <summary>
        /// Like the other view items, MenuWidok_OsobyFizyczne, MenuWidok_Firmy and
        /// MenuWidok_BezDokumentuMagazynowego only call Reload.
        /// </summary>
        private void MenuWidok_OsobyFizyczne_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        private void MenuWidok_Firmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        private void MenuWidok_BezDokumentuMagazynowego_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Exports the selected tickets through MargEksportCSV.xKwitWagowyEksport, passing whatever
        /// list GetSelectedObjects returns, including an empty one.
        /// </summary>
        private void MenuEksportuj_Wybrany_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pobieramy kwit wagowy
            List<KwitWagowy> xDokument = WidokDrzewa.GetSelectedObjects<KwitWagowy>();

            MargEksportCSV.xKwitWagowyEksport(xDokument);
        }

        /// <summary>
        /// GenerujDokMag, ZapiszDoSymfonii and WczytajDaneOdpady are each reached from one menu
        /// item and called with no arguments.
        /// </summary>
        private void MenuPowiazane_Generuj_WZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujDokMag();
        }

        private void MenuEksportuj_CSV_Symfonia_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZapiszDoSymfonii();
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            WczytajDaneOdpady();
        }

        #endregion

    }
}
