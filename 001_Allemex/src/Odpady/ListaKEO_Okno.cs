/*
 * Lists KEO cards (xKEO objects) in a DevExpress grid and runs the toolbar and menu actions on
 * them. These actions cover issuing, editing and deleting single cards, printing and exporting,
 * and batch work on the selected rows: recalculating masses, importing data from BDO and building
 * balance records. Dane holds the cards, and Odswiez is the one place that sets its branch filter,
 * reloads it and shows the count, so most handlers that change data end by calling it. New and
 * edited cards live in the SesjaGlowna unit of work, which is rolled back when a card window
 * closes without saving; deletion uses its own short-lived unit of work. Most batch handlers
 * follow one pattern: take GetSelectedRows, return on an empty selection, cast each non-null row
 * to xKEO and call one of its methods.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Spreadsheet;
using DevExpress.XtraSplashScreen;

namespace Allemex.Odpady
{
    public partial class ListaKEO_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Set after a new card is saved in PrzyciskWystawDokument_ItemClick and cleared by the
        /// PrzyciskModyfikujDokument_ItemClick call that follows. That call then only reloads and
        /// refocuses the list instead of opening the card window a second time.
        /// </summary>
        bool Zapisuj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaNazwaOddzialu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaDostepnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaGmina;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaPowiat;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKEO_KolumnaKodPocztowy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWyliczDostepnaMase;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdśwież;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem LiczbaDokumentowTekst;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_WybraneDokumenty;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybraneDokumenty_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybraneDokumenty_DrukujUproszczona;
        /// <summary>
        /// The card collection behind the list; Odswiez sets its Criteria, reloads it and shows its
        /// Count as the document total.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PlikiPDF;
        private DevExpress.XtraBars.BarSubItem MenuWyswietl;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_KPOData;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Raport_KEO_Sprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colRokKalendarzowy;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Przywroc;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Wybrane_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_KPOOkres;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BezOddzialu;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UtworzBilans;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Dostepnosc_Data;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Ex_Opis;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Importuj;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZweryfikujKEO;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_BilansOtwarcia;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Przekazano;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Przetworzono;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Wytworzono;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_StanMagazynowy;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_ImportujZawartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Wytworzono_Instalacja;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Razem_Wytworzono_PozaInstalacjami;
        private DevExpress.XtraGrid.Columns.GridColumn colMoznaUsunac;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalna_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalna;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_UtworzKEO;
        private DevExpress.XtraGrid.Columns.GridColumn colStanChwilowy_Decyzja;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszStanChwilowy_Decyzja;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_TylkoAktywne;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_DataAktualizacji;
        /// <summary>
        /// Unit of work for new and edited cards; it is rolled back when a card window is cancelled
        /// and committed after the mass recalculation and after the BDO number copy.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzepiszNumeryBDO;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Dzial_XIII_Tabela7;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Importuj_Podsumowania;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzepiszBilans;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_PowiazWybrane;
        private DevExpress.XtraGrid.Columns.GridColumn colZebrane_Decyzja;
        private DevExpress.XtraGrid.Columns.GridColumn colZebrane_Decyzja_Pozostalo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        public ListaKEO_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the column filters before reloading, so no column filter can hide the card that
        /// callers focus right after.
        /// </summary>
        public void Otworz()
        {
            WidokListy.ClearColumnsFilter();

            Odswiez();
        }

        void PrzyciskModyfikujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused card's id is read before anything reloads, because Otworz rebuilds the
            // rows and focus is put back afterwards by this id through colID.
            int znajdzID = Allemex.DaneWspolne.StaleMetody.ZnajdzUnikatoweIDWygenerowanegoDokumentu(WidokListy);
            if (znajdzID == null) return;

            // The focused card opens in its window; a card just issued (Zapisuj) is only focused again.
            if (Zapisuj) Zapisuj = false;
            else if (WidokListy.GetFocusedRow() is xKEO xObiekt && !Allemex.Odpady.GUI.KEO_Karta.PokazKarte(xObiekt, Allemex.Odpady.GUI.KEO_Karta.Akcja.Modyfikuj).Zapisano) SesjaGlowna.RevertChanges();

            // After Otworz, the row handles may point to other cards, so the row is looked up
            // again by id; if the card is no longer listed, LocateByValue yields an invalid handle
            // and no card is focused.
            Otworz();
            WidokListy.FocusedRowHandle = WidokListy.LocateByValue(colID.FieldName, znajdzID);
        }

        public void WystawDokument()
        {
            PrzyciskWystawDokument_ItemClick(null, null);
        }

        void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new card is created directly in SesjaGlowna, so a cancelled window has to be
            // followed by RevertChanges there to drop the unsaved object.
            xKEO xObiekt = SesjaGlowna.NewObject<xKEO>();

            var xOkno = Allemex.Odpady.GUI.KEO_Karta.PokazKarte(xObiekt, Allemex.Odpady.GUI.KEO_Karta.Akcja.Dodaj);

            if (xOkno.Zapisano)
            {
                // From here the flow is: mark Zapisuj, get the id of the saved card, reload and
                // focus it, then call the modify handler. That handler sees Zapisuj, clears it,
                // and only reloads and refocuses without showing the card again.
                Zapisuj = true;

                int znajdzID = Allemex.DaneWspolne.StaleMetody.WskazDokumentDoZaznaczenia(xObiekt);

                Odswiez();
                WidokListy.FocusedRowHandle = WidokListy.LocateByValue(colID.FieldName, znajdzID);

                PrzyciskModyfikujDokument_ItemClick(null, null);
                return;
            }
            else SesjaGlowna.RevertChanges();
        }

        void Lista_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is turned into grid coordinates so the hit test can tell a
            // double-click on a data row from one on a header, the group panel or empty space.
            Point pt = Lista.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.GridView widok = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.ViewCollection[0];
            GridHitInfo info = widok.CalcHitInfo(pt);

            if (info.InRow)
            {
                // With a focused column, the double-click opens the card; without one, it only
                // starts the in-place editor on the row.
                if (widok.FocusedColumn != null) PrzyciskModyfikujDokument_ItemClick(null, null);
                else WidokListy.ShowEditor();
            }
        }

        void PrzyciskUsunDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No focused data row (a group row or no row at all has a negative handle) or an empty
            // list means there is nothing to delete.
            if (WidokListy.FocusedRowHandle < 0) return;
            if (WidokListy.RowCount == 0) return;

            if (WidokListy.GetSelectedRows().Length == 0)
            {
                MessageBox.Show("Żaden wiersz w tabeli nie został zaznaczony.", "Nie wybrano żadnego wiersza", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only the focused card is deleted, even when several rows are selected; the check
            // above only requires that at least one row is selected.
            Object xZaznaczony = WidokListy.GetFocusedRow();
            xKEO xObiekt = (xKEO)xZaznaczony;

            // The card's own KEO_MoznaUsunac decides whether deletion may go on; false stops here
            // before the user is asked anything.
            if (xObiekt.KEO_MoznaUsunac() == false) return;

            if (Allemex.Okna.StaleOkna.PotwierdzUsuniecieObiektu("usunąć dokument") == false) return;

            // A separate UnitOfWork finds the card again by its Numer, then deletes and commits it
            // there. Pending changes in SesjaGlowna are therefore not committed together with the
            // deletion.
            using (UnitOfWork SesjaUsun = new UnitOfWork())
            {
                xKEO xObiektUsun = SesjaUsun.FindObject<xKEO>(new BinaryOperator("Numer", xObiekt.Numer));

                // When no card with that Numer exists, nothing is deleted and the list is not
                // reloaded.
                if (xObiektUsun == null) return;

                xObiektUsun.Delete();

                SesjaUsun.CommitChanges();
                // Reloading Dane drops the deleted card from the list and updates the document
                // count.
                Odswiez();
            }
        }

        void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Sorting of every column is handed to the shared ObslugaKolejnoscSortowania helper,
            // which receives the view and the sort event.
            Allemex.DaneWspolne.StaleMetody.ObslugaKolejnoscSortowania(WidokListy, e);
        }

        /// <summary>The focused card's printout: in the preview, else sent to the printer.</summary>
        public void Drukuj(bool podglad)
        {
            if (!(WidokListy.GetFocusedRow() is xKEO xObiekt)) return;
            if (podglad) Allemex.Odpady.GUI.KEO_Karta.WyswietlWydrukKEO(xObiekt);
            else Allemex.Odpady.GUI.KEO_Karta.DrukujKEO(xObiekt);
        }

        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }

        void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        void PrzyciskWyliczDostepnaMase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Recalculates the available mass of each selected card, saves the cards one by one
            // and commits them all in SesjaGlowna at the end.
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                // Each row object goes through DefiniujObiektPosrednikaSesji before it is changed
                // and saved.
                Allemex.DaneWspolne.StaleMetody.DefiniujObiektPosrednikaSesji(xZaznaczony);

                xKEO xObiekt = (xKEO)xZaznaczony;

                // A card whose Komentarz contains this marker text is skipped, keeping its current
                // mass; all other cards are recalculated.
                if (xObiekt.Komentarz.Contains("** NIE PRZETWARZAĆ ** NIE PRZETWARZAĆ ** NIE PRZETWARZAĆ ** nie przetwarzać **"))
                {
                    continue;
                }

                xObiekt.KEO_WyliczDostepnaMase();

                xObiekt.Save();
            }

            // One commit covers every card saved in the loop; it also runs when all selected cards
            // were skipped.
            SesjaGlowna.CommitChanges();
            Odswiez();
        }

        void ListaKEO_Okno_Shown(object sender, EventArgs e)
        {
            Odswiez();
            Odswiez();
        }

        void ListaKEO_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the transfer list for importing from another database, passing this window to
            // it.
            var xOkno = new Allemex.Importer.GUI.ListaTransferow();
            xOkno.PokazListaWszystkichWymian(this);
        }

        void MenuDrukuj_WybraneDokumenty_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            // The confirmation defaults to No (Button2), so pressing Enter cancels the batch; the
            // message shows the number of selected rows.
            if (MessageBox.Show("Czy na pewno chcesz wydrukować zbiorczo " + Convert.ToString(Wybrane.Length) + " dokumentów?", "Potwierdź wydruk", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;

                // Each selected card opens its own print preview, through the same call Drukuj
                // uses when podglad is true.
                Allemex.Odpady.GUI.KEO_Karta.WyswietlWydrukKEO(xObiekt);
            }
        }

        void MenuDrukuj_WybraneDokumenty_DrukujUproszczona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            if (MessageBox.Show("Czy na pewno chcesz wydrukować zbiorczo " + Convert.ToString(Wybrane.Length) + " dokumentów?", "Potwierdź wydruk", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;

                // Same batch as above, but each card opens the simplified printout instead of the
                // full one.
                Allemex.Odpady.GUI.KEO_Karta.WyswietlWydrukKEO_Uproszczony(xObiekt);
            }

        }

        void ListaKEO_Okno_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, where Odswiez fills the list, so the columns are fitted to
            // whatever the grid holds at that point.
            WidokListy.BestFitColumns();
        }

        void MenuEksportuj_PlikiPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            // The confirmation shows the number of selected rows in place of {0}; a refusal stops
            // the export before any file is written.
            if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz eksportować do formatu pdf ZBIORCZO wszystkie ({0}) dokumenty?") == false) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;

                // With false as its second argument, WyswietlWydrukKEO returns the path of a
                // generated printout file; a card with no path or no such file on disk is skipped.
                string Scieszka = Allemex.Odpady.GUI.KEO_Karta.WyswietlWydrukKEO(xObiekt, false);
                if (Scieszka == null) continue;
                if (File.Exists(Scieszka) == false) continue;

                // Only the file name is kept, with .pdf as its extension, so the copy is saved
                // under that relative name in the process's current working directory and not
                // beside the source file.
                string Plik = Path.GetFileNameWithoutExtension(Scieszka) + ".pdf";
                var xOkno = new DevExpress.XtraPdfViewer.PdfViewer();

                xOkno.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.ActualSize;

                // A PdfViewer is created for each card only to load the printout and save it again
                // as the PDF named above.
                xOkno.LoadDocument(Scieszka);
                xOkno.SaveDocument(Plik);
            }
        }

        void MenuWyswietl_KPOData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                // Shows the composition report for each selected card in the
                // Raport_KEO_Sprzet_Frakcja set, one card after another.
                Allemex.Odpady.KPO_KEO.Wyswietl_Zlozenie(xObiekt, Allemex.Odpady.KPO_KEO.ZestawRaportow.Raport_KEO_Sprzet_Frakcja);
            }
        }

        void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rHandle = e.RowHandle;
            // Rows with an invalid handle are ignored.
            if (rHandle == GridControl.InvalidRowHandle) return;

            // When the row already has a back colour set, HighPriority lets that colour win over
            // the appearance of focused and selected rows, so coloured cards stay visibly coloured
            // while selected.
            if (e.Appearance.Options.UseBackColor == true) e.HighPriority = true;
        }

        void MenuWyswietl_Raport_KEO_Sprzet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                // Same per-card loop as the KPO date view, but with the Raport_KEO_Sprzet report
                // set.
                Allemex.Odpady.KPO_KEO.Wyswietl_Zlozenie(xObiekt, Allemex.Odpady.KPO_KEO.ZestawRaportow.Raport_KEO_Sprzet);
            }
        }

        void MenuUstawienia_Przywroc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The question defaults to No; on Yes, the stored reset layout file is deleted so it
            // can be written again from the layout restored below.
            if (MessageBox.Show("Czy na pewno chcesz przywrócić ustawienia listy karty magazynowe do wartości domyslnych?", "Przywrócić ustawienia?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            if (File.Exists(Ustawienia.Sciezki.Odpady_KEO_Lista_ResetLayoutPath)) File.Delete(Ustawienia.Sciezki.Odpady_KEO_Lista_ResetLayoutPath);

            // These Ustawienia.Ogolne values name the settings module, container and layout keys
            // for this list, and Kontener points at this grid view. They are all set before
            // Ustawienia.Okno.Zastosuj(this) is called.
            Ustawienia.Ogolne.ModulGlownyUstawien = Ustawienia.Ogolne.Ustawienia_OdpadyMaterialowe_ModulGlownyText;
            Ustawienia.Ogolne.OknoKontenerUstawien = "MagazynListaKEO_OknoKontener";

            Ustawienia.Ogolne.LayoutWstZachowany = "WstZachowany";
            Ustawienia.Ogolne.LayoutWstDomyslny = "WstDomyslny";
            Ustawienia.Ogolne.LayoutWstadd = "WstBledny";
            Ustawienia.Ogolne.LayoutWstPliki = "";
            Ustawienia.Ogolne.LayoutWstDomyslnyResetuj = "WstDomyslnyResetuj";

            Ustawienia.Ogolne.Kontener = WidokListy;
            Ustawienia.Okno.Zastosuj(this);

            // The layout now in the grid is saved as the new reset layout; a failure to write it
            // is ignored and only ends the handler.
            try { WidokListy.SaveLayoutToXml(Ustawienia.Sciezki.Odpady_KEO_Lista_ResetLayoutPath); }
            catch (Exception) { return; }
        }

        void MenuEksportuj_Wybrane_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz eksportować do pliku Excel ZBIORCZO informacje o ({0}) dokumentach?") == false) return;

            // The save dialog opens in the waste reports folder with a default name made of "Lista
            // KEO " and today's date as yyyy-MM-dd. Null means the dialog was cancelled.
            string Sciezka = Allemex.Dodatki.DialogiSystemowe.ObszarFolderow.ZapiszPlik(GlownyDodatek.Folder_RaportyOdpady, "Lista KEO " + DateTime.Now.ToString("yyyy-MM-dd"), "Skoroszyt programu Excel|*.xlsx");
            if (Sciezka == null) return;

            Workbook sOkno = new Workbook();

            Allemex.Dodatki.Arkusz.OpcjeArkusza xOpcje = new Dodatki.Arkusz.OpcjeArkusza();
            // Export options start with WydrukWidoczne switched off before the selected rows are
            // written into the new workbook's active sheet.
            xOpcje.WydrukWidoczne = false;

            sOkno.CreateNewDocument();

            Worksheet sArkusz = sOkno.Worksheets.ActiveWorksheet;
            // Copies the selected grid rows into the active worksheet of the freshly created
            // document.
            Allemex.DaneWspolne.StaleMetody.WyeksportujWybraneDoArkusza(WidokListy, sArkusz, xOpcje);

            try
            {
                // Saving and opening the folder share one try block, so a failure in either shows
                // the same message about an open Excel workbook.
                sOkno.SaveDocument(Sciezka);

                if (MessageBox.Show("Czy wyświetlić zapisany plik?", "Wyświetlić plik?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                // On Yes, the folder that holds the file is opened, not the workbook itself.
                Allemex.Dodatki.Procesy.UruchomSciezke(System.IO.Path.GetDirectoryName(Sciezka));
            }
            catch
            {
                MessageBox.Show("Nie powiodła się próba zapisu do pliku. Zamknij wszystkie pliki i spróbuj ponownie! (Prawdopodobnie jest otwarty inny skoroszyt programu Excel.)", "Nie zapisano!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        void MenuWyswietl_KPOOkres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                // Shows the period composition for each selected card, one call per card.
                Allemex.Odpady.KPO_KEO.Wyswietl_Zlozenie_Okres(xObiekt);
            }
        }

        void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes 1 to UstawFlageDokumentu; no grid or selection is handed over from this
            // window.
            Allemex.DaneWspolne.StaleMetody.UstawFlageDokumentu(1);
        }

        void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes 0 to the same helper the set-flag button uses with 1.
            Allemex.DaneWspolne.StaleMetody.UstawFlageDokumentu(0);
        }

        void MenuWidok_BezOddzialu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This exact prefix makes Odswiez filter Dane to cards whose Oddzial is null; the
            // refresh goes through the active-only handler, which just calls Odswiez.
            Ustawienia.Dane.Oddzial_KodPrefix = "BRAK-ODDZIALU";
            MenuWidok_TylkoAktywne_ItemClick(null, null);
        }

        void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty prefix leaves Dane without criteria, so every card is read again.
            Ustawienia.Dane.Oddzial_KodPrefix = "";
            MenuWidok_TylkoAktywne_ItemClick(null, null);
        }

        void MenuSpecjalne_UtworzBilans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            // The confirmation defaults to No; nothing is created unless the user accepts.
            if (MessageBox.Show("Ta operacja zaimportuje bilans na początek okresu, wystawi dokumenty przesyłki oraz utworzy decyzje z odzysku na podstawie złożonych KEO za cały poprzedni rok. Przyjęte założenia: (1.) bilans na 1 stycznia bieżącego roku jest zgodny z bilansem na 31 grudnia poprzedniego roku, (2.) wszystkie zebrane odpady w poprzednim roku zostały przekazane w bieżącym roku na podstawie dodatkowo wystawionych przesyłek, (3.) wszystkie przetworzone odpady w poprzednim roku zostały wytworzone z odpadu zebranego w poprzednim roku. Czy chcesz kontynuować?", "Potwierdź wykonanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // The overlay covers the form while records are built and is closed when the using
            // block ends, after the success message.
            using (IDisposable frm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this))
            {
                for (int i = 0; i < Wybrane.Length; i++)
                {
                    Object xZaznaczony = WidokListy.GetRow(Wybrane[i]);
                    if (xZaznaczony == null) continue;

                    xKEO xObiekt = (xKEO)xZaznaczony;

                    // For each selected card, five xKEO_Bilans records are built in the card's
                    // SesjaRobocza. Example with Zebrane_Decyzja = 40, BDO_InstalacjaOdbior = 15
                    // and Rok = R: a yearly summary for R with StanChwilowy -40 and DostepnaMasa
                    // 40; an opening balance for R+1 with 15 and 15; an initial shipment and an
                    // external shipment of Masa 40 each; and a decision of Masa -40.
                    xKEO_Bilans xOkres = new xKEO_Bilans(xObiekt.BazaDanych.SesjaRobocza);
                    xOkres.RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO;
                    xOkres.Rok = xObiekt.Rok;
                    xOkres.Okres = Allemex.DaneWspolne.Okres.Okres_Rok;
                    xOkres.InformacjaStanu = Allemex.DaneWspolne.Stan.Wystawiony;

                    xOkres.LokalizacjaDokumentu = xObiekt.Oddzial;
                    xOkres.LokalizacjaKontrahenta = xObiekt.Oddzial;

                    // The summary covers 1 January to 31 December of the card's Rok and keeps the
                    // card's Numer as ZrodloImportu.
                    xOkres.DataKontroliOd = new DateTime(xOkres.Rok, 1, 1);
                    xOkres.DataKontroliDo = new DateTime(xOkres.Rok, 12, 31);
                    xOkres.ZrodloImportu = xObiekt.Numer;
                    xOkres.KodCN = xObiekt.KodCN;
                    xOkres.KodOdpadu = xObiekt.KodOdpadu;
                    xOkres.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xOkres.Nazwa = "Z bilansu składanego KEO na rok " + Convert.ToString(xObiekt.Rok);
                    xOkres.Komentarz = xObiekt.Komentarz;
                    // Cards in the Nawozy section get a fixed name and comment instead of the ones
                    // built from the card.
                    if (xObiekt.Sekcja == Allemex.Odpady.xKEO.XEnum_Sekcja.Nawozy)
                    {
                        xOkres.Nazwa = "BILANS Z " + Convert.ToString(xObiekt.Rok);
                        xOkres.Komentarz = "DANE Z DOKUMENTACJI KGO";
                    }

                    // The collected mass goes in negated as StanChwilowy and unchanged as
                    // DostepnaMasa.
                    xOkres.StanChwilowy = -xObiekt.Zebrane_Decyzja;
                    xOkres.DostepnaMasa = xObiekt.Zebrane_Decyzja;

                    // Opening and closing balances come from the BDO totals stored on the card.
                    xOkres.BilansOtwarcia = xObiekt.BDO_Razem_BilansOtwarcia;
                    xOkres.BilansZamkniecia = xObiekt.BDO_Razem_BilansZamkniecia;

                    xOkres.BilansOtwarcia_Opis = xObiekt.BilansOtwarcia_Opis;
                    xOkres.DostawcaOdpadow_Opis = xObiekt.DostawcaOdpadow_Opis;
                    // The final BilansOtwarcia_Opis is this text with KodOdpadu_Numer, replacing
                    // the value copied from the card on the line before.
                    xOkres.BilansOtwarcia_Opis = "Instalacja przetwarzania odpadów o kodzie " + xOkres.KodOdpadu_Numer;

                    xOkres.KEO_Numer = xObiekt.Numer;
                    xOkres.KEO_UUID = xObiekt.BDO_UUID;
                    xOkres.KEO_DataZlozenia = xObiekt.DataZlozenia;
                    xOkres.KEO_DataWygasniecia = xObiekt.DataWygasniecia;

                    xOkres.GKO = xObiekt.GKO;

                    xObiekt.BazaDanych.SesjaRobocza.Save(xOkres);

                    //Tworzymy bilans na 1 stycznia bieżącego roku

                    xKEO_Bilans xOkresBOWzorcowy = new xKEO_Bilans(xObiekt.BazaDanych.SesjaRobocza);
                    // This opening balance belongs to the next year (Rok + 1). Its Okres is
                    // Okres_Dzien, while its control dates still span the whole next year.
                    xOkresBOWzorcowy.RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO;
                    xOkresBOWzorcowy.Rok = xObiekt.Rok + 1;
                    xOkresBOWzorcowy.Okres = Allemex.DaneWspolne.Okres.Okres_Dzien;
                    xOkresBOWzorcowy.InformacjaStanu = Allemex.DaneWspolne.Stan.Wystawiony;

                    xOkresBOWzorcowy.LokalizacjaDokumentu = xObiekt.Oddzial;
                    xOkresBOWzorcowy.LokalizacjaKontrahenta = xObiekt.Oddzial;

                    xOkresBOWzorcowy.DataKontroliOd = new DateTime(xObiekt.Rok + 1, 1, 1);
                    xOkresBOWzorcowy.DataKontroliDo = new DateTime(xObiekt.Rok + 1, 12, 31);
                    xOkresBOWzorcowy.ZrodloImportu = xObiekt.Numer;
                    xOkresBOWzorcowy.KodCN = xObiekt.KodCN;
                    xOkresBOWzorcowy.KodOdpadu = xObiekt.KodOdpadu;
                    xOkresBOWzorcowy.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xOkresBOWzorcowy.Nazwa = "Bilans początkowy";
                    xOkresBOWzorcowy.Komentarz = "Bilans na dzień 01.01." + Convert.ToString(xObiekt.Rok + 1);
                    if (xObiekt.Sekcja == Allemex.Odpady.xKEO.XEnum_Sekcja.Nawozy)
                    {
                        xOkresBOWzorcowy.Nazwa = "BILANS Z " + Convert.ToString(xObiekt.Rok);
                        xOkresBOWzorcowy.Komentarz = "DANE Z DOKUMENTACJI KGO";
                    }

                    // The next year's state and available mass both start from
                    // BDO_InstalacjaOdbior, and both balances start at 0.
                    xOkresBOWzorcowy.StanChwilowy = xObiekt.BDO_InstalacjaOdbior;
                    xOkresBOWzorcowy.DostepnaMasa = xObiekt.BDO_InstalacjaOdbior;

                    xOkresBOWzorcowy.BilansOtwarcia = 0;
                    xOkresBOWzorcowy.BilansZamkniecia = 0;

                    xOkresBOWzorcowy.BilansOtwarcia_Opis = xObiekt.BilansOtwarcia_Opis;
                    xOkresBOWzorcowy.DostawcaOdpadow_Opis = xObiekt.DostawcaOdpadow_Opis;
                    xOkresBOWzorcowy.BilansOtwarcia_Opis = "Instalacja przetwarzania odpadów o kodzie " + xOkresBOWzorcowy.KodOdpadu_Numer;

                    xOkresBOWzorcowy.KEO_Numer = xObiekt.Numer;
                    xOkresBOWzorcowy.KEO_UUID = xObiekt.BDO_UUID;
                    xOkresBOWzorcowy.KEO_DataZlozenia = xObiekt.DataZlozenia;
                    xOkresBOWzorcowy.KEO_DataWygasniecia = xObiekt.DataWygasniecia;

                    xOkresBOWzorcowy.GKO = xObiekt.GKO;

                    xObiekt.BazaDanych.SesjaRobocza.Save(xOkresBOWzorcowy);

                    //Tworzymy przesyłkę "HIPOTETYCZNĄ" na wejściu na instalację

                    xFirma instalacja = new xFirma(xObiekt.BazaDanych.SesjaRobocza);
                    // This xFirma is built only in memory from the card's branch, registration
                    // number and postal code; its Numer and GUS_REGON feed the IR fields of the
                    // shipment and decision below.
                    instalacja.Numer = xObiekt.Oddzial;
                    instalacja.GUS_REGON = xObiekt.Sekcja_1_NumerRejestrowy;
                    instalacja.KodPocztowy = xObiekt.Sekcja_2_KodPocztowy;

                    // This xProdukt carries the card's CN and waste codes; its Numer and Nazwa
                    // become CRO and CRO_Nazwa of both shipments.
                    xProdukt odpad = new xProdukt(xObiekt.BazaDanych.SesjaRobocza);
                    odpad.KodCN = xObiekt.KodCN;
                    odpad.KodOdpadu = xObiekt.KodOdpadu;
                    odpad.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xKEO_Bilans xOkresPrzyjeciePoczatkowe = new xKEO_Bilans(xObiekt.BazaDanych.SesjaRobocza);
                    // The initial shipment is of type KEO_PrzesylkaPoczatkowa in the card's own
                    // year, with the in-memory installation as contractor.
                    xOkresPrzyjeciePoczatkowe.RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO_PrzesylkaPoczatkowa;
                    xOkresPrzyjeciePoczatkowe.Rok = xObiekt.Rok;
                    xOkresPrzyjeciePoczatkowe.Okres = Allemex.DaneWspolne.Okres.Okres_Rok;
                    xOkresPrzyjeciePoczatkowe.InformacjaStanu = Allemex.DaneWspolne.Stan.Wystawiony;

                    xOkresPrzyjeciePoczatkowe.LokalizacjaDokumentu = xObiekt.Oddzial;
                    xOkresPrzyjeciePoczatkowe.LokalizacjaKontrahenta = instalacja.Numer;

                    xOkresPrzyjeciePoczatkowe.DataKontroliOd = new DateTime(xOkresPrzyjeciePoczatkowe.Rok, 1, 1);
                    xOkresPrzyjeciePoczatkowe.DataKontroliDo = new DateTime(xOkresPrzyjeciePoczatkowe.Rok, 12, 31);
                    xOkresPrzyjeciePoczatkowe.ZrodloImportu = xObiekt.Numer;
                    xOkresPrzyjeciePoczatkowe.KrajDokumentu = "PL";
                    xOkresPrzyjeciePoczatkowe.KrajKontrahenta = "PL";
                    xOkresPrzyjeciePoczatkowe.KodCN = xObiekt.KodCN;
                    xOkresPrzyjeciePoczatkowe.KodOdpadu = xObiekt.KodOdpadu;
                    xOkresPrzyjeciePoczatkowe.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xOkresPrzyjeciePoczatkowe.NumerRejestrowyUE_Kontrahenta = "";
                    xOkresPrzyjeciePoczatkowe.Producent_NumerRejestrowyUE = "";
                    xOkresPrzyjeciePoczatkowe.Wytworca_NumerRejestrowyUE = "";

                    // The IR block is marked and filled from the installation and the card's
                    // section location fields.
                    xOkresPrzyjeciePoczatkowe.IR_Zaznaczony = true;
                    xOkresPrzyjeciePoczatkowe.IR_NumerRejestrowy = instalacja.GUS_REGON;
                    xOkresPrzyjeciePoczatkowe.IR_KodPocztowy = instalacja.KodPocztowy;
                    xOkresPrzyjeciePoczatkowe.IR_Wojewodztwo = xObiekt.Sekcja_Wojewodztwo;
                    xOkresPrzyjeciePoczatkowe.IR_Powiat = xObiekt.Sekcja_Powiat;
                    xOkresPrzyjeciePoczatkowe.IR_Gmina = xObiekt.Sekcja_Gmina;
                    xOkresPrzyjeciePoczatkowe.IR_Nazwa = xObiekt.Sekcja_Nazwa;

                    xOkresPrzyjeciePoczatkowe.SelektywnyTyp = xProdukt.SelektywnyDefinicja.Selektywny;

                    xOkresPrzyjeciePoczatkowe.Pojemnik_Rodzaj = xKEO_Bilans.TypPojemnika.LUZEM;

                    xOkresPrzyjeciePoczatkowe.CRO = odpad.Numer;
                    xOkresPrzyjeciePoczatkowe.CRO_Nazwa = odpad.Nazwa;

                    xOkresPrzyjeciePoczatkowe.GKO = xObiekt.GKO;

                    // The shipment carries the full collected mass, positive.
                    xOkresPrzyjeciePoczatkowe.Masa = xObiekt.Zebrane_Decyzja;

                    xObiekt.BazaDanych.SesjaRobocza.Save(xOkresPrzyjeciePoczatkowe);
                    // The record is saved before ImportujOdpadyPrzesylki runs on it with the
                    // default price level and VAT v23; the same order is used for the two records
                    // below.
                    xOkresPrzyjeciePoczatkowe.ImportujOdpadyPrzesylki(jakPoziomCen.PoCenieDomyślnym, Allemex.ERP.Vat.v23);

                    //Tworzymy przesyłkę na wyjściu z instalacji

                    xKEO_Bilans xOkresPrzyjecie = new xKEO_Bilans(xObiekt.BazaDanych.SesjaRobocza);
                    // The external shipment uses the branch as both document and contractor
                    // location. It is the only record here with the OW block marked.
                    xOkresPrzyjecie.RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO_PrzesylkaZewnetrzna;
                    xOkresPrzyjecie.Rok = xObiekt.Rok;
                    xOkresPrzyjecie.Okres = Allemex.DaneWspolne.Okres.Okres_Rok;
                    xOkresPrzyjecie.InformacjaStanu = Allemex.DaneWspolne.Stan.Wystawiony;

                    xOkresPrzyjecie.LokalizacjaDokumentu = xObiekt.Oddzial;
                    xOkresPrzyjecie.LokalizacjaKontrahenta = xObiekt.Oddzial;

                    xOkresPrzyjecie.DataKontroliOd = new DateTime(xOkresPrzyjecie.Rok, 1, 1);
                    xOkresPrzyjecie.DataKontroliDo = new DateTime(xOkresPrzyjecie.Rok, 12, 31);
                    xOkresPrzyjecie.ZrodloImportu = xObiekt.Numer;
                    xOkresPrzyjecie.KrajDokumentu = "PL";
                    xOkresPrzyjecie.KrajKontrahenta = "PL";
                    xOkresPrzyjecie.KodCN = xObiekt.KodCN;
                    xOkresPrzyjecie.KodOdpadu = xObiekt.KodOdpadu;
                    xOkresPrzyjecie.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xOkresPrzyjecie.NumerRejestrowyUE_Kontrahenta = "";
                    xOkresPrzyjecie.Producent_NumerRejestrowyUE = "";
                    xOkresPrzyjecie.Wytworca_NumerRejestrowyUE = "";

                    xOkresPrzyjecie.OW_Zaznaczony = true;
                    xOkresPrzyjecie.OW_NumerRejestrowy = xObiekt.Sekcja_1_NumerRejestrowy;
                    xOkresPrzyjecie.OW_KodPocztowy = xObiekt.Sekcja_2_KodPocztowy;
                    xOkresPrzyjecie.OW_Wojewodztwo = xObiekt.Sekcja_Wojewodztwo;
                    xOkresPrzyjecie.OW_Powiat = xObiekt.Sekcja_Powiat;
                    xOkresPrzyjecie.OW_Gmina = xObiekt.Sekcja_Gmina;
                    xOkresPrzyjecie.OW_Nazwa = xObiekt.Sekcja_Nazwa;

                    // The IR block is filled with the same section data but left unmarked.
                    xOkresPrzyjecie.IR_Zaznaczony = false;
                    xOkresPrzyjecie.IR_NumerRejestrowy = xObiekt.Sekcja_1_NumerRejestrowy;
                    xOkresPrzyjecie.IR_KodPocztowy = xObiekt.Sekcja_2_KodPocztowy;
                    xOkresPrzyjecie.IR_Wojewodztwo = xObiekt.Sekcja_Wojewodztwo;
                    xOkresPrzyjecie.IR_Powiat = xObiekt.Sekcja_Powiat;
                    xOkresPrzyjecie.IR_Gmina = xObiekt.Sekcja_Gmina;
                    xOkresPrzyjecie.IR_Nazwa = xObiekt.Sekcja_Nazwa;

                    xOkresPrzyjecie.SelektywnyTyp = xProdukt.SelektywnyDefinicja.Selektywny;

                    xOkresPrzyjecie.Pojemnik_Rodzaj = xKEO_Bilans.TypPojemnika.LUZEM;

                    xOkresPrzyjecie.CRO = odpad.Numer;
                    xOkresPrzyjecie.CRO_Nazwa = odpad.Nazwa;

                    xOkresPrzyjecie.GKO = xObiekt.GKO;

                    xOkresPrzyjecie.Masa = xObiekt.Zebrane_Decyzja;

                    xObiekt.BazaDanych.SesjaRobocza.Save(xOkresPrzyjecie);
                    xOkresPrzyjecie.ImportujOdpadyPrzesylki(jakPoziomCen.PoCenieDomyślnym, Allemex.ERP.Vat.v23);

                    //Dodatkowe dokumenty

                    xKEO_Bilans xOkresDecyzja = new xKEO_Bilans(xObiekt.BazaDanych.SesjaRobocza);
                    // The decision record has no CRO, a fixed system description, and the
                    // collected mass negated. With Zebrane_Decyzja = 40 its Masa is -40,
                    // offsetting the +40 of each shipment.
                    xOkresDecyzja.RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO_Decyzja;
                    xOkresDecyzja.Rok = xObiekt.Rok;
                    xOkresDecyzja.Okres = Allemex.DaneWspolne.Okres.Okres_Rok;
                    xOkresDecyzja.InformacjaStanu = Allemex.DaneWspolne.Stan.Wystawiony;

                    xOkresDecyzja.LokalizacjaDokumentu = xObiekt.Oddzial;
                    xOkresDecyzja.LokalizacjaKontrahenta = instalacja.Numer;

                    xOkresDecyzja.DataKontroliOd = new DateTime(xOkresDecyzja.Rok, 1, 1);
                    xOkresDecyzja.DataKontroliDo = new DateTime(xOkresDecyzja.Rok, 12, 31);
                    xOkresDecyzja.ZrodloImportu = xObiekt.Numer;
                    xOkresDecyzja.KrajDokumentu = "PL";
                    xOkresDecyzja.KrajKontrahenta = "PL";
                    xOkresDecyzja.KodCN = xObiekt.KodCN;
                    xOkresDecyzja.KodOdpadu = xObiekt.KodOdpadu;
                    xOkresDecyzja.KodOdpadu_Ex = xObiekt.KodOdpadu_Ex;

                    xOkresDecyzja.NumerRejestrowyUE_Kontrahenta = "";
                    xOkresDecyzja.Producent_NumerRejestrowyUE = "";
                    xOkresDecyzja.Wytworca_NumerRejestrowyUE = "";

                    xOkresDecyzja.IR_Zaznaczony = true;
                    xOkresDecyzja.IR_NumerRejestrowy = instalacja.GUS_REGON;
                    xOkresDecyzja.IR_KodPocztowy = instalacja.KodPocztowy;
                    xOkresDecyzja.IR_Wojewodztwo = xObiekt.Sekcja_Wojewodztwo;
                    xOkresDecyzja.IR_Powiat = xObiekt.Sekcja_Powiat;
                    xOkresDecyzja.IR_Gmina = xObiekt.Sekcja_Gmina;
                    xOkresDecyzja.IR_Nazwa = xObiekt.Sekcja_Nazwa;

                    xOkresDecyzja.SelektywnyTyp = xProdukt.SelektywnyDefinicja.Selektywny;

                    xOkresDecyzja.Pojemnik_Rodzaj = xKEO_Bilans.TypPojemnika.LUZEM;

                    xOkresDecyzja.CRO = "";
                    xOkresDecyzja.CRO_Nazwa = "Dokument wytworzony systemowo";

                    xOkresDecyzja.GKO = xObiekt.GKO;

                    xOkresDecyzja.Masa = -xObiekt.Zebrane_Decyzja;
                    xOkresDecyzja.Komentarz = "Dokument wytworzony systemowo. Decyzja bilansowa.";

                    xObiekt.BazaDanych.SesjaRobocza.Save(xOkresDecyzja);
                    xOkresDecyzja.ImportujOdpadyPrzesylki(jakPoziomCen.PoCenieDomyślnym, Allemex.ERP.Vat.v23);
                }

                // Shown once after the loop finishes, whatever the number of cards processed.
                MessageBox.Show("Ta operacja wykonana pomyślnie!");
            }
        }

        void MenuBDO_Importuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.BDO.GUI.BDO_PobieranieKEO okno = new Dodatki.BDO.GUI.BDO_PobieranieKEO();
            // Opens the BDO card download window; the list is not reloaded here.
            okno.Otworz();
        }

        void MenuSpecjalne_ZweryfikujKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;

                // A view model is built from each selected card's Numer, then its checks run in
                // this fixed order, ending with the waste balance check.
                Allemex.Dodatki.BDO.ViewModel.KEO_ViewModel vKarta = new Dodatki.BDO.ViewModel.KEO_ViewModel(xObiekt.Numer);

                vKarta.OfertyPrzetwarzania();
                vKarta.WeryfikacjaDanychPodstawowych();
                vKarta.WeryfikacjaZebranychOdpadowReal(10);
                vKarta.WeryfikacjaPrzetworzonychIOdebranychOdpadow();

                vKarta.BilansGospodarkaOdpadami();
                vKarta.WeryfikujBilansOdpadow();
            }
        }

        void MenuBDO_ImportujZawartosc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            // The current product codes are imported once before the loop, so every card below
            // works with the same refreshed codes.
            xProdukt.Kody jProdukty = new xProdukt.Kody(SesjaGlowna);
            jProdukty.ImportujAktualne();

            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                // Cards already updated from BDO today are skipped. A card with
                // BDO_DataAktualizacji earlier today is left alone, while one updated yesterday is
                // imported again.
                if (xObiekt.BDO_DataAktualizacji.Date != DateTime.Today) xObiekt.KEO_ImportZawartosciAutomatycznie();
            }

            Odswiez();
        }

        void MenuSpecjalne_Archiwalne_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marks archival cards across the whole data set, not just the selection, then
            // reloads.
            Allemex.Odpady.KEO_Archiwalne.Oznacz_KEO();
            Odswiez();
        }

        void MenuSpecjalne_Archiwalna_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes the archival records, again without using the selection, then reloads.
            Allemex.Odpady.KEO_Archiwalne.UsunRekordyArchiwalne();
            Odswiez();
        }

        void MenuBDO_UtworzKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            // No empty-selection check here: with nothing selected, the loop does nothing and the
            // list is only reloaded.
            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                xObiekt.KEO_UtworzAutomatycznie();
            }

            Odswiez();
        }

        void MenuSpecjalne_PrzypiszStanChwilowy_Decyzja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            foreach (int i in Wybrane)
            {
                Object xZaznaczony = WidokListy.GetRow(i);
                if (xZaznaczony == null) continue;

                xKEO xObiekt = (xKEO)xZaznaczony;
                // Recalculates each selected card's available mass through
                // KEO_PrzeliczDostepnaMase; empty selection only reloads.
                xObiekt.KEO_PrzeliczDostepnaMase();
            }

            Odswiez();
        }

        void MenuWidok_TylkoAktywne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Also used by the branch view handlers to reload the list after the branch prefix
            // changes.
            Odswiez();
        }

        void MenuSpecjalne_PrzepiszNumeryBDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (IDisposable frm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this))
            {
                Allemex.Odpady.xKEO jKEO = null;
                List<Allemex.Odpady.xKEO> lKEO = new List<Odpady.xKEO>();
                Dictionary<string, string> xSlownik = new Dictionary<string, string>();

                // First pass: map each BDO_UUID to the BDO_Numer of a card that has one. On a
                // duplicate UUID the first card read wins, and cards without a UUID are ignored.
                lKEO = SesjaGlowna.Query<Allemex.Odpady.xKEO>().Where(x=> !(string.IsNullOrEmpty(x.BDO_Numer))).ToList();
                foreach (xKEO obj in lKEO)
                {
                    if (string.IsNullOrEmpty(obj.BDO_UUID)) continue;
                    if (xSlownik.ContainsKey(obj.BDO_UUID) == true) continue;
                    xSlownik.Add(obj.BDO_UUID, obj.BDO_Numer);
                }

                // Second pass: a card with no BDO_Numer but a UUID found in the map receives the
                // mapped number. If card A has UUID u1 and number N1, and card B has UUID u1 and
                // no number, B gets N1.
                lKEO = SesjaGlowna.Query<Allemex.Odpady.xKEO>().Where(x => (string.IsNullOrEmpty(x.BDO_Numer))).ToList();
                foreach (xKEO obj in lKEO)
                {
                    if (string.IsNullOrEmpty(obj.BDO_UUID)) continue;
                    if (xSlownik.ContainsKey(obj.BDO_UUID) == false) continue;

                    // The card is looked up again in SesjaGlowna by its Numer before the number is
                    // written and saved.
                    jKEO = SesjaGlowna.FindObject<Allemex.Odpady.xKEO>(new BinaryOperator("Numer", obj.Numer));
                    jKEO.BDO_Numer = xSlownik[obj.BDO_UUID];
                    jKEO.Save();
                }

                // A single commit stores all copied numbers at the end.
                SesjaGlowna.CommitChanges();
            }
        }

        void MenuEksportuj_Dzial_XIII_Tabela7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the Dział XIII table 7 data for all cards; the message follows the export
            // call.
            Allemex.Odpady.KPO_KEO.Eksportuj_Dzial_XIII_Tabela7();
            MessageBox.Show("Eksport zakończony!");
        }

        void MenuBDO_Importuj_Podsumowania_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            // The answer is matched by button text; any answer other than the three button labels,
            // such as closing the dialog, ends the handler.
            string Odpowiedz = Allemex.Okna.StaleOkna.PytanieBox("Czy chcesz uaktualnić wszystkie dokumenty?", "Wszystkie"
                                                                                                                 , "Tylko bieżącego roku"
                                                                                                                 , "Tylko niezatwierdzone");

            if (Odpowiedz == "Tylko bieżącego roku")
            {
                if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz uaktualnić wszystkie ({0}) dokumenty z Twojego wyboru?") == false) return;
            }
            else if (Odpowiedz == "Tylko niezatwierdzone")
            {
                if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz uaktualnić wszystkie ({0}) niezatwierdzone dokumenty z Twojego wyboru?") == false) return;
            }
            else if (Odpowiedz == "Wszystkie")
            {
                if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz uaktualnić wszystkie ({0}) dokumenty z Twojego wyboru?") == false) return;
            }
            else
            {
                return;
            }

            using (DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this))
            {
                foreach (int i in Wybrane)
                {
                    Object xZaznaczony = WidokListy.GetRow(i);
                    if (xZaznaczony == null) continue;

                    xKEO xObiekt = (xKEO)xZaznaczony;
                    // Cards outside the current calendar year are skipped for the current-year
                    // choice.
                    if ((Odpowiedz == "Tylko bieżącego roku") && (xObiekt.Rok != DateTime.Today.Year)) continue;
                    // A card is updated only when the answer is "Wszystkie" or the card is not
                    // approved. The current-year choice therefore also skips approved cards of
                    // this year.
                    if ((Odpowiedz == "Wszystkie") || (Allemex.DaneWspolne.StaleMetody.StanDokumentu_Zatwierdzony(xObiekt.InformacjaStanu) == false))
                    {
                        xObiekt.BDO_UaktualnijPodsumowanie();
                    }
                }

                // After the selected cards are updated, the yearly hypothetical balance is
                // rebuilt, whichever of the three choices was taken.
                Allemex.Odpady.KEO_HipoteticznyBilans.UtworzBilansRoczny();
            }
        }

        void MenuSpecjalne_PrzepiszBilans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Wybrane = WidokListy.GetSelectedRows();
            if (Wybrane.Length == 0) return;

            bool Odpowiedz = Allemex.Okna.StaleOkna.WitajOkno("Czy chcesz uaktualnić wszystkie dokumenty?", "Wszystkie", "Tylko niezatwierdzone");

            // False is handled as the all-cards choice and true as the choice that skips approved
            // cards; each path has its own confirmation with the selection count.
            if (Odpowiedz == false)
            {
                if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz uaktualnić wszystkie ({0}) dokumenty z Twojego wyboru?") == false) return;
            }
            else
            {
                if (Allemex.Okna.StaleOkna.PotwierdzOperacjeOkreslonaLiczbaRazy(Wybrane.Length, "Czy na pewno chcesz uaktualnić wszystkie ({0}) niezatwierdzone dokumenty z Twojego wyboru?") == false) return;
            }

            using (DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this))
            {
                foreach (int i in Wybrane)
                {
                    Object xZaznaczony = WidokListy.GetRow(i);
                    if (xZaznaczony == null) continue;

                    xKEO xObiekt = (xKEO)xZaznaczony;

                    // With true, only cards whose InformacjaStanu is not approved have their
                    // positions rewritten; with false, every selected card does.
                    if (Odpowiedz == true)
                    {
                        if (Allemex.DaneWspolne.StaleMetody.StanDokumentu_Zatwierdzony(xObiekt.InformacjaStanu) == false)
                        {
                            xObiekt.KEO_PrzepiszPozycje();
                        }
                    }
                    else
                    {
                        xObiekt.KEO_PrzepiszPozycje();
                    }
                }
            }
        }

        void MenuBDO_PowiazWybrane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the window for linking receiving and transferring parties; no selection is
            // passed to it.
            Allemex.Odpady.GUI.PowiazOdbierajacegoPrzekazujacego.Pokaz();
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
        /// Reads the cards anew (only those of no branch while the list is narrowed to them) and
        /// shows their count.
        /// </summary>
        void Odswiez()
        {
            // Only the exact value "BRAK-ODDZIALU" narrows the list, to cards whose Oddzial is
            // null; any other prefix value leaves Criteria null and every card is read.
            Dane.Criteria = Ustawienia.Dane.Oddzial_KodPrefix == "BRAK-ODDZIALU" ? new NullOperator("Oddzial") : null;
            Dane.Reload();
            WidokListy.RefreshData();
            // The count comes from Dane after the reload, so grid column filters do not lower it.
            LiczbaDokumentowTekst.Caption = "Liczba dokumentów: " + Dane.Count;
        }
    }
}
