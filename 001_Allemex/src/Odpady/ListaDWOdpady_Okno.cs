/*
 * Lists the lines of DW waste documents (xDWOdpady_Pozycja) from an XPO collection and offers
 * editing, reports, exports, flags, archiving, branch and warehouse links, and BDO/KEO operations
 * on them. Whole documents are edited in xDWOdpady_Okno, each in a UnitOfWork of its own. Bulk
 * changes fetch the affected lines by Indeks into a fresh UnitOfWork from Simple.NoweUOW, commit
 * it, and then reload Dane. Flag and archive actions work on lines whose Zaznaczony_pomocniczy is
 * true, while printing, revoking and several checks use the grid's selected or focused rows. Some
 * handlers cast MdiParent to specific main-window types, so they need the form to run as an MDI
 * child of that type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using Allemex.Odpady.Raporty;

namespace Allemex.Odpady
{
    public class ListaDWOdpady_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        bool Zapisuj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaKasa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaWartosc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_KolumnaKomentarz;
        private DevExpress.XtraBars.BarSubItem MenuRaporty;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_DWOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_DWOdpady_Przyjecia;
        /// <summary>
        /// The grid's data. View handlers change its Filter, and the bulk handlers enumerate it, so
        /// actions based on Zaznaczony_pomocniczy only see lines that Dane currently holds.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn ListaDWOdpady_Oddzial;
        private DevExpress.XtraBars.BarSubItem MenuWyswietl;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_OperacjeMagazynowe;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajSkutek;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu_Opis;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WywolajMagazyn;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WykryjKEO;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Wybrany;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru_Mg;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunKEO;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazKomunalne;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_XLSX_1;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_TylkoBiezace;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Cofnij;
        /// <summary>
        /// Shared by the three export handlers; each one sets its own extension, filter, title and
        /// file name before showing it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// After the designer setup, two items are added at run time under Drukuj → Wybrany.
        /// </summary>
        public ListaDWOdpady_Okno()
        {
            InitializeComponent();
            foreach (string wariant in new[] { "Drukuj", "Podgląd" })
            {
                // The Tag carries the variant text that Wydruk_ItemClick compares with, so preview
                // depends on the tag being exactly "Podgląd".
                var pozycja = new DevExpress.XtraBars.BarButtonItem { Caption = wariant, Tag = wariant };
                pozycja.ItemClick += Wydruk_ItemClick;
                // Registering the item with PaskiNarzedzi makes it a bar-manager item before it is
                // linked into the Wybrany submenu.
                PaskiNarzedzi.Items.Add(pozycja);
                MenuDrukuj_Wybrany.AddItem(pozycja);
            }
        }

        /// <summary>
        /// Drukuj → Wybrany → Drukuj / Podgląd: the loading and transfer cards (BDO_Zaladunek,
        /// BDO_Przekazanie) of each document whose lines are selected.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any tag other than "Podgląd" sends the reports straight to the printer.
            bool podglad = (string)e.Item.Tag == "Podgląd";
            // Selected row handles become their lines' documents; rows without a document are
            // dropped and Distinct keeps one entry per document. Lines A1 and A2 of document A
            // plus B1 of document B give A and B, so four reports in all.
            foreach (xDWOdpady xDokument in WidokListy.GetSelectedRows().Select(w => (WidokListy.GetRow(w) as xDWOdpady_Pozycja)?.Dokument).Where(d => d != null).Distinct())
                foreach (DevExpress.XtraReports.UI.XtraReport wydruk in new DevExpress.XtraReports.UI.XtraReport[] { new BDO_Zaladunek(xDokument), new BDO_Przekazanie(xDokument) })
                    if (podglad) wydruk.ShowPreview(); else wydruk.Print();
        }

        /// <summary>
        /// Only loads the data; showing the form is up to the caller.
        /// </summary>
        public void Otworz()
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The assignment's value is passed on, so UstawKursor receives the same cursor the
            // form now shows.
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                // Any exception from reloading is swallowed, and the grid keeps what it showed
                // before.
                Dane.Reload();
                WidokListy.RefreshData();
            }
            catch { }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        /// <summary>The document of the focused line in the DW window, in a unit of work of its own.</summary>
        private void Modyfikuj()
        {
            // A focused row that is not a line, or a line without a document, makes the method
            // return without a message.
            if (!(WidokListy.GetFocusedRow() is xDWOdpady_Pozycja pozycja) || pozycja.Dokument == null) return;
            // The document is re-read by Id in a fresh UnitOfWork, separate from Dane's session,
            // so the window's edits work on their own copy until the list is refreshed.
            var sesja = new UnitOfWork();
            Edytuj(sesja.GetObjectByKey<xDWOdpady>(pozycja.Dokument.Id));
        }

        private void Edytuj(xDWOdpady xDokument)
        {
            // using disposes the window once it closes; only OK triggers a refresh.
            using (var okno = new xDWOdpady_Okno { xModel = xDokument })
                if (okno.ShowDialog(this) == DialogResult.OK) PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new document gets its own UnitOfWork; whether anything is stored depends on the
            // edit window.
            Edytuj(new xDWOdpady(new UnitOfWork()));
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Modyfikuj();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused line is deleted, in Dane's own session, after a yes to the
            // confirmation; the list is then reloaded through the refresh handler.
            if (WidokListy.GetFocusedRow() is xDWOdpady_Pozycja Doc_DW && okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć zaznaczoną pozycję ?"))
            {
                Doc_DW.Delete();
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }


        /// <summary>
        /// Builds the list report from the whole Dane collection, not from the focused row, but a
        /// focused row is still required before anything happens.
        /// </summary>
        private void MenuDrukuj_Lista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            iList listadok = new iList();

            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                UstawKursor(this.Cursor = Cursors.Default);
                okDialog.Okno_Info("WYBIERZ POZYCJĘ", "Wybierz pozycję, do której chcesz przypisać zrzut ekranu.");
                return;
            }

            // Answering no adds the report object itself; answering yes adds what its Podglad()
            // returns.
            if (okDialog.Okno_PytanieTak("PODGLĄD LISTY", "Czy podejrzeć listę w programie Podgląd?") == false)
            {
                listadok.Add(DokumentyRaportuj.Odpady.Okno_RaportListaDokumentowWZDlaOpakowan(Common.CommonReport.Info_Naglowek_Lista, "Karta Ewidencji Odpadu dla Dokumentu Przyjęcia Zewnętrznego", Dane));
            }
            else
            {
                listadok.Add(DokumentyRaportuj.Odpady.Okno_RaportListaDokumentowWZDlaOpakowan(Common.CommonReport.Info_Naglowek_Lista, "Karta Ewidencji Odpadu dla Dokumentu Przyjęcia Zewnętrznego", Dane).Podglad());
            }

            // Preview is tried first, and if it throws, the list is printed instead.
            try
            {
                listadok.Podglad();
            }
            catch
            {
                listadok.Wydruk();
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        /// <summary>
        /// Creates a new xWZOdpady, saves it, previews the WZ report built from it, and deletes it
        /// once Podglad returns. The focused row is only checked and is not passed to the report.
        /// </summary>
        private void MenuDrukuj_PodgladListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            iList listadok = new iList();

            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                UstawKursor(this.Cursor = Cursors.Default);
                okDialog.Okno_Info("WYBIERZ POZYCJĘ", "Wybierz pozycję, do której chcesz przypisać zrzut ekranu.");
                return;
            }

            xWZOdpady Doc_WZ = new xWZOdpady();

            // The document is stored before the report object is built on it.
            Doc_WZ.Zapisz();

            listadok.Add(new Odpady_Raport_DokumentWZ(Doc_WZ));

            listadok.Podglad();

            // Deleting after the preview removes the temporary document from the stored data
            // again.
            Doc_WZ.Delete();

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void ListaDWOdpady_Okno_Shown(object sender, EventArgs e)
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>
        /// Before the report runs, it checks the environment data read by Talrovex_Podgladarka; the
        /// first failed check shows its own error, restores the cursor and ends the method.
        /// </summary>
        private void MenuRaporty_Raport_DWOdpady_Przyjecia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            Talrovex_Podgladarka danesrodowiska = new Talrovex_Podgladarka();

            if (!danesrodowiska.PobierzDaneSrodowiska())
            {
                okDialog.Okno_Informacja("Brak danych środowiska", "Brak danych środowiska w parametrach programu", NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad);
                UstawKursor(this.Cursor = Cursors.Default);
                return;
            }
            else
            {
                // When the parameter ODPADY_LISTADW-ID(ZNINFO) is empty, the warehouse number from
                // the environment data must be non-empty instead; when the parameter holds text,
                // that check is skipped.
                if (wConfigProgramu.Parametr_GetWartoscTekstowa(xCfgP1.Parametry, "ODPADY_LISTADW-ID(ZNINFO)").ToString().Equals(""))
                {
                    if (danesrodowiska.PelnyNumerMagazynuLisa.Equals(""))
                    {
                        okDialog.Okno_Informacja("Nie ustawiony Identyfikator SIŚ", "Identyfikator magazynu w SIŚ Nie został ustawiony w Parametrach programu lub pobrany z danych środowiska", NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad);
                        UstawKursor(this.Cursor = Cursors.Default);
                        return;
                    }
                }

                // Miasto, Ulica and Numer_budynku are tested in this order, and each must be a
                // non-empty string.
                if (danesrodowiska.Miasto.Equals(""))
                {
                    okDialog.Okno_Informacja("Brak danych miasta", "Brak danych miasta w danych środowiska", NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad);
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;

                }

                if (danesrodowiska.Ulica.Equals(""))
                {
                    okDialog.Okno_Informacja("Brak danych ulicy", "Brak danych ulicy w danych środowiska", NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad);
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;
                }

                if (danesrodowiska.Numer_budynku.Equals(""))
                {
                    okDialog.Okno_Informacja("Brak danych Numeru budynku", "Brak danych numeru budynku w danych środowiska", NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad);
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;
                }
            }

            iList listadok = new iList();



            // The row check comes after the environment checks, so missing environment data is
            // reported even when no row is focused.
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                UstawKursor(this.Cursor = Cursors.Default);
                okDialog.Okno_Info("WYBIERZ POZYCJĘ", "Wybierz pozycję, do której chcesz przypisać zrzut ekranu.");
                return;
            }

            // Same temporary-document preview as in the list preview handler.
            xWZOdpady Doc_WZ = new xWZOdpady();

            Doc_WZ.Zapisz();

            listadok.Add(new Odpady_Raport_DokumentWZ(Doc_WZ));

            listadok.Podglad();

            Doc_WZ.Delete();

            UstawKursor(this.Cursor = Cursors.Default);

            // The focused line is read after the preview, and Dane is reloaded only when its
            // WZParagonP flag is set.
            xDWOdpady_Pozycja poz = ((xDWOdpady_Pozycja)WidokListy.GetFocusedRow());

            if (poz.WZParagonP)
            {
                Dane.Reload();
            }


            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuRaporty_Raport_DWOdpady_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            iList listadok = new iList();

            // This report needs at least one selected row, counted by the grid selection rather
            // than the focus.
            if (WidokListy.SelectedRowsCount == 0)
            {
                UstawKursor(this.Cursor = Cursors.Default);
                okDialog.Okno_Info("WYBIERZ POZYCJĘ", "Wybierz pozycję, do której chcesz przypisać zrzut ekranu.");
                return;
            }

            xWZOdpady Doc_WZ = new xWZOdpady();

            Doc_WZ.Zapisz();

            // The focused grid row is resolved into an xWZOdpady object for the comparison
            // report. The temporary Doc_WZ saved above is not passed to it and is deleted
            // afterwards.
            listadok.Add(new Odpady_Raport_PorownanieDokumentu((xWZOdpady)ObiektPodstawowy.PobierzObiekt(typeof(xWZOdpady), WidokListy.GetFocusedRow())));

            listadok.Podglad();

            Doc_WZ.Delete();

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            e.Handled = true;
            // n records whether an empty-value case decided the result; it stays 0 only when the
            // final text comparison must decide.
            int n = 0;
            // Two empty values give 0 and leave n at 0, so control falls through to the final
            // comparison, which also returns 0 for two empty strings.
            if (string.IsNullOrEmpty(Convert.ToString(e.Value1)) && string.IsNullOrEmpty(Convert.ToString(e.Value2)))
                e.Result = 0;
            else
            {
                // An empty first value ranks below a non-empty second one: null against "abc"
                // gives -1, and "abc" against null gives 1.
                if (string.IsNullOrEmpty(Convert.ToString(e.Value1)))
                {
                    e.Result = -1;
                    ++n; }
                else if (string.IsNullOrEmpty(Convert.ToString(e.Value2)))
                {
                    e.Result = 1;
                    ++n;
                }
            }
            // In descending order an empty-value result is negated, so null against "abc" gives 1.
            // n is raised again, which only keeps it non-zero.
            if (n > 0 && e.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
            {
                e.Result = -e.Result;
                ++n;
            }
            if (n != 0)
                return;
            // Trim plus the ignore-case flag makes " abc" and "ABC" compare as 0. Convert.ToString
            // turns a null value into an empty string.
            e.Result = string.Compare(Convert.ToString(e.Value1).Trim(), Convert.ToString(e.Value2).Trim(), true);
        }

        /// <summary>
        /// The list is loaded with Otworz called with the argument 1 and then shown modally; the
        /// cursor returns to default after it closes.
        /// </summary>
        private void MenuWyswietl_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            ListaOperacjiMagazynowychDoDokumentow_Okno xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno();

            xLista.Otworz(1);
            xLista.ShowDialog();

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void ListaDWOdpady_Okno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the main window's DokWZPokazLista item when this list closes; the cast needs
        /// MdiParent to be a StacjaDemontazu.OknoGlowne.
        /// </summary>
        private void ListaDWOdpady_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((global::StacjaDemontazu.OknoGlowne)this.MdiParent).DokWZPokazLista.BarItemVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Clears the columns and then restores the layout from WidokLista.xml under the backup
        /// directory from GlownyPlikiSlownikiPaths.KopiaZapasowaKatalog, so the column set comes
        /// from that file.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.LayoutChanged();
            WidokListy.Columns.Clear();
            WidokListy.RestoreLayoutFromXml(GlownyPlikiSlownikiPaths.KopiaZapasowaKatalog + @"Konfiguracja\GUI\Odpady\ListaElementowObieg\WidokLista.xml");
        }

        /// <summary>
        /// The three export handlers share this pattern: set extension, filter, a Polish or English
        /// title depending on JezykPolski, and a time-stamped file name, then export the grid,
        /// confirm and offer to open the file.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.DefaultExt = "XLS";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "Pliki arkusza EXCEL *.XLS|*.XLS|Wszystkie pliki|*.*";
            if (Simple.PobierzSimple().JezykPolski == true)
            {
                saveFileDialog1.Title = "Wybierz lokalizację dla pliku XLS";
            }
            else
            {
                saveFileDialog1.Title = "Select a location for the XLS file";
            }

            // Colons are replaced with dashes because Windows file names can't contain ':', so a
            // time shown as 14:05:09 becomes 14-05-09 in the name.
            saveFileDialog1.FileName = "EksportDanych-" + DateTime.Now.ToString().Replace(":", "-") + ".xls";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Exports what the grid control holds to the chosen path; Process.Start then opens
                // the file with the program associated with its extension.
                Lista.ExportToXls(saveFileDialog1.FileName.ToString());
                okDialog.Okno_Info("", "Eksport danych XLS pomyślnie zakończony.");

                if (okDialog.Okno_PytanieTak("OK", "Czy otworzyć plik ?"))
                {
                    System.Diagnostics.Process.Start(@saveFileDialog1.FileName.ToString());
                }
            }
        }

        /// <summary>
        /// XLSX variant of the same export steps.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.DefaultExt = "XLSX";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "Pliki arkusza EXCEL *.XLSX|*.XLSX|Wszystkie pliki|*.*";
            if (Simple.PobierzSimple().JezykPolski == true)
            {
                saveFileDialog1.Title = "Wybierz lokalizację dla pliku XLSX";
            }
            else
            {
                saveFileDialog1.Title = "Select a location for the XLSX file";
            }

            saveFileDialog1.FileName = "EksportDanych-" + DateTime.Now.ToString().Replace(":", "-") + ".xlsx";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToXlsx(saveFileDialog1.FileName.ToString());
                okDialog.Okno_Info("", "Eksport danych XLSX pomyślnie zakończony.");

                if (okDialog.Okno_PytanieTak("OK", "Czy otworzyć plik ?"))
                {
                    System.Diagnostics.Process.Start(@saveFileDialog1.FileName.ToString());
                }
            }
        }

        /// <summary>
        /// PDF variant of the same export steps.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.DefaultExt = "PDF";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "Pliki PDF *.PDF|*.PDF|Wszystkie pliki|*.*";
            if (Simple.PobierzSimple().JezykPolski == true)
            {
                saveFileDialog1.Title = "Wybierz lokalizację dla pliku PDF";
            }
            else
            {
                saveFileDialog1.Title = "Select a location for the PDF file";
            }

            saveFileDialog1.FileName = "EksportDanych-" + DateTime.Now.ToString().Replace(":", "-") + ".pdf";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToPdf(saveFileDialog1.FileName.ToString());
                okDialog.Okno_Info("", "Eksport danych PDF pomyślnie zakończony.");

                if (okDialog.Okno_PytanieTak("OK", "Czy otworzyć plik ?"))
                {
                    System.Diagnostics.Process.Start(@saveFileDialog1.FileName.ToString());
                }
            }
        }

        /// <summary>
        /// Colours each data row from its line's state; negative row handles are skipped.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null && e.RowHandle >= 0)
            {
                // Colouring runs only while the grid has a focused row; with none, every row keeps
                // its default look.
                if (((xDWOdpady_Pozycja)WidokListy.GetFocusedRow()) != null)
                {
                    // Later checks overwrite earlier colours. A line with DokBDO_ID 7 and
                    // WZFaktura true ends light blue, because the WZFaktura check runs after the
                    // yellow one. DokBDO_ID -1 or lower means no BDO link.
                    if (((xDWOdpady_Pozycja)view.GetRow(e.RowHandle)).DokBDO_ID > -1)
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.LightYellow;
                    }

                    if (((xDWOdpady_Pozycja)view.GetRow(e.RowHandle)).WZParagonP == true)
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Pink;
                    }

                    if (((xDWOdpady_Pozycja)view.GetRow(e.RowHandle)).WZFaktura == true)
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.LightBlue;
                    }

                    if (((xDWOdpady_Pozycja)view.GetRow(e.RowHandle)).ManualnyPrzelicznik == true)
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.LightBlue;
                    }
                }
            }
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            // Counts lines whose Zaznaczony_pomocniczy is true; this mark, not the grid selection,
            // decides which lines change. With 3 marked lines the question names 3 documents, and
            // with 0 nothing happens.
            int wybran = Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true).Count();

            try
            {
                if (wybran > 0)
                {
                    if (okDialog.Okno_PytanieTak("USTAWIĆ FLAGĘ ?", "Czy na pewno chcesz ustawić flagę dla wszystkich " + wybran + " zaznaczonych dokumentów ?"))
                    {
                        // Each marked line is fetched by Indeks into a fresh UnitOfWork, so
                        // UstawFlage acts on those copies and only CommitChanges stores them.
                        UnitOfWork SesjaManager = Simple.NoweUOW();

                        XPCollection<xDWOdpady_Pozycja> PrzywrocenieObiektow = new XPCollection<xDWOdpady_Pozycja>(SesjaManager, Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true).Select(a => SesjaManager.GetObjectByKey<xDWOdpady_Pozycja>(a.Indeks)).ToList());
                        foreach (xDWOdpady_Pozycja o in PrzywrocenieObiektow)
                            o.UstawFlage();

                        SesjaManager.CommitChanges();
                        // Dane is reloaded after the commit so the grid shows the stored flags. An
                        // exception skips the remaining steps and shows its message.
                        Dane.Reload();
                        okDialog.Okno_Info("OPERACJA ZAKOŃCZONA", "Operacja ustawienie flagi dla zaznaczonych pozycji została zakończona.");
                    }
                }
            }
            catch (Exception ex)
            {
                okDialog.Okno_Error("WYSTĄPIŁ BŁĄD", "Wystąpił następujący błąd :\r\n" + ex.Message);
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            // Mirrors the flag-setting handler, calling UsunFlage on the marked lines.
            int wybran = Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true).Count();

            try
            {
                if (wybran > 0)
                {
                    if (okDialog.Okno_PytanieTak("USUNĄĆ FLAGĘ ?", "Czy na pewno chcesz usunąć flagę dla wszystkich " + wybran + " zaznaczonych dokumentów ?"))
                    {
                        UnitOfWork SesjaManager = Simple.NoweUOW();

                        XPCollection<xDWOdpady_Pozycja> PrzywrocenieObiektow = new XPCollection<xDWOdpady_Pozycja>(SesjaManager, Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true).Select(a => SesjaManager.GetObjectByKey<xDWOdpady_Pozycja>(a.Indeks)).ToList());
                        foreach (xDWOdpady_Pozycja o in PrzywrocenieObiektow)
                            o.UsunFlage();

                        SesjaManager.CommitChanges();
                        Dane.Reload();
                        okDialog.Okno_Info("OPERACJA ZAKOŃCZONA", "Operacja usuwania flagi dla zaznaczonych pozycji została zakończona.");
                    }
                }
            }
            catch (Exception ex)
            {
                okDialog.Okno_Error("WYSTĄPIŁ BŁĄD", "Wystąpił następujący błąd :\r\n" + ex.Message);
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        /// <summary>The documents of the selected lines lose their effect on the warehouse: they and their lines are marked without warehouse.</summary>
        private void MenuSpecjalne_OdwolajSkutek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        	// Changes are made in a UnitOfWork of their own, so the grid's objects stay as they
        	// are until the refresh after the commit.
        	var sesja = new UnitOfWork();
        	// Selected rows give their document ids; rows without a line or document are skipped,
        	// Distinct keeps each document once, and ToList fixes the set before the loop.
        	foreach (int id in WidokListy.GetSelectedRows().Select(w => (WidokListy.GetRow(w) as xDWOdpady_Pozycja)?.Dokument?.Id).Where(i => i != null).Select(i => i.Value).Distinct().ToList())
        	{
        	    var dokument = sesja.GetObjectByKey<xDWOdpady>(id);
        	    dokument.BezMagazynu = true;
        	    // Every line of each document is marked, including lines that were not selected,
        	    // so one selected line of a four-line document marks all four.
        	    foreach (xDWOdpady_Pozycja pozycja in dokument.Pozycje) pozycja.BezMagazynu = true;
        	}
        	sesja.CommitChanges();
        	PrzyciskOdswiez_ItemClick(null, null);
        }

        private void MenuSpecjalne_WywolajMagazyn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Links the focused line to a warehouse document, or removes an existing link.
            xDWOdpady_Pozycja Doc_WZ = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();

            if (Doc_WZ == null)
                return;

            // DokMagazynowy_ID is set to null further on, so a null or 0 link fails this test and
            // leads to the chooser.
            if (Doc_WZ.DokMagazynowy_ID > 0)
            {
                if (okDialog.Okno_PytanieTak("Czy usunąć dowiązanie ?", "Czy chcesz usunąć dowiązanie do dokumentu Magazynowego ?"))
                {
                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    // The line is fetched by Indeks into a fresh UnitOfWork and the link is
                    // cleared there, so only CommitChanges stores the change.
                    xDWOdpady_Pozycja UsunDWO = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), ((xDWOdpady_Pozycja)Doc_WZ).Indeks);

                    UsunDWO.DokMagazynowy_ID = null;

                    SesjaManager.CommitChanges();
                    Dane.Reload();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The chooser receives the line's KodInterem and NumerKontrahenta joined by '|':
                // code "A7" and number 42 give "A7|42".
                ListaDokumentowMagazynowychPodstawowych_Wybor_Okno listadm = new ListaDokumentowMagazynowychPodstawowych_Wybor_Okno(((xDWOdpady_Pozycja)Doc_WZ).KodInterem + "|" + ((xDWOdpady_Pozycja)Doc_WZ).NumerKontrahenta);

                if (listadm.ShowDialog() == DialogResult.OK)
                {
                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    xDWOdpady_Pozycja UsunDWO = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), ((xDWOdpady_Pozycja)Doc_WZ).Indeks);
                    // After OK, the chosen document id is taken from the chooser and converted to
                    // Int64 before it is stored on the line.
                    UsunDWO.DokMagazynowy_ID = Convert.ToInt64(listadm.C1.Tag);

                    SesjaManager.CommitChanges();
                    Dane.Reload();
                }
            }
        }

        private void MenuSpecjalne_WykryjKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            // KEO_Pobierz runs in a new UnitOfWork, and the list is reloaded and refreshed
            // afterwards to show its results.
            AlleMex.Wieczwsa.KEO.KEO_MetodyPolaczeniaSqlServerBD_Opakowania.KEO_Pobierz(Simple.NoweUOW());
            UstawKursor(this.Cursor = Cursors.Default);
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                xDWOdpady_Pozycja Doc_WZ = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();

                // The chooser starts at the line's current branch, or at 0 when Oddzial is -1 or
                // lower; the two true arguments are passed as they are.
                Kontrahenci.DefinicjaOddzialu NowyOddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno((Doc_WZ.Oddzial > -1 ? (int)Doc_WZ.Oddzial : 0), true, true);

                // A null result means nothing was picked, so nothing changes.
                if (NowyOddzial == null)
                {
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;
                }

                // This local collection shadows the form's Dane field. With a BDO link it loads
                // every record sharing the focused row's DokBDO_ID, so all of them get the new
                // branch. Without a link it loads only the focused row.
                XPCollection Dane = new XPCollection(XPO_Manager.Pobierz_UnitOfWork(xwGlowna.xSesjaDanych), typeof(xDWOdpady_Pozycja), Doc_WZ.DokBDO_ID > -1 ? new BinaryOperator(xDWOdpady_Pozycja.FieldName(p => p.DokBDO_ID), Doc_WZ.DokBDO_ID) : new BinaryOperator(xDWOdpady_Pozycja.FieldName(p => p.Indeks), Doc_WZ.Indeks));

                foreach (xDWOdpady_Pozycja e1 in Dane)
                {
                    // Each loaded line gets the chosen branch's IdObiektu and is saved in the
                    // session of the local collection.
                    e1.Oddzial = NowyOddzial.IdObiektu;

                    e1.Save();
                }

                // This reloads the local collection, not the form's Dane.
                Dane.Reload();
                okDialog.Okno_Info("SUKCES", "Oddział zmieniono pomyślnie !");
            }
            catch
            {
                // Any failure, including having no focused row, ends in this generic error.
                okDialog.Okno_Error("BŁĄD", "Wystąpił niespodziewany BŁĄD !");
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                // Without a successful BDO login nothing else is checked or changed.
                if (!Simple.PobierzUstawienia().BDO_Loguj())
                {
                    okDialog.Okno_Info("Brak autoryzacji", "Program nie jest aktualnie autoryzowany w serwisie e-odpady");
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;
                }

                xDWOdpady_Pozycja Doc_WZ = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();

                // Only lines linked to a BDO document (DokBDO_ID > 0) go further. An empty KEO
                // source name shows the SRKO notice instead, and a missing link shows its own
                // message.
                if (Doc_WZ.DokBDO_ID > 0)
                {
                    if (!Doc_WZ.ZrodloPochodzeniaOdpaduNazwa.ToString().Equals(""))
                    {
                        DokBDO xDokument = new DokBDO();
                        // DokBDO.Pobierz reads the linked document; a non-null DokNumer means it
                        // was already sent, and the withdrawal stops there.
                        xDokument.Pobierz((long)Doc_WZ.DokBDO_ID);

                        if (xDokument.DokNumer != null)
                        {
                            okDialog.Okno_Info("Dokument już został wysłany do BDO", "Dokument został już wysłany do BDO i posiada identyfikator = " + xDokument.DokNumer);
                            UstawKursor(this.Cursor = Cursors.Default);
                            return;
                        }

                        if (okDialog.Okno_PytanieTak("Wycofać na stan z Elementów ?", "Czy wszystkie elementy dla danego przypisania KEO z załącznik nr 2 do BDO zostaną wycofane do elementów na stan?"))
                        {
                            // The remote removal runs first, keyed by the focused line's
                            // DokInterem; local data changes only when the response carries no
                            // detail.
                            AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.xBdo_RemoveTransportCard_Odpowiedz odp = AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.Api_Naogon_DelateTransportCard_GetH(((xDWOdpady_Pozycja)WidokListy.GetFocusedRow()).DokInterem);
                            UstawKursor(this.Cursor = Cursors.Default);
                            if (odp.detail != null)
                            {
                                string detaile = "";
                                // Each detail description becomes one text line with a leading
                                // space, so descriptions "X" and "Y" give " X\n Y\n".
                                foreach (AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.detail obj in odp.detail)
                                {
                                    detaile += " " + obj.description + "\n";
                                }

                                okDialog.Okno_Info("Problem przy usuwaniu", "Nie można usunąć tej karty ewidencji odpadu, ponieważ istnieją powiązane z nią elementy. : \n" + detaile);

                                // After the message the KEO removal handler runs from its start,
                                // with its own login check, question and remote call.
                                MenuSpecjalne_UsunKEO_ItemClick(null, null);
                                return;
                            }
                            else
                            {
                                // The setting must equal "TAK" exactly; any other value, including
                                // lower case, lets the focused line's KEO source be cleared.
                                if (!wConfigProgramu.Parametr_GetWartoscTekstowa(xCfgP1.Parametry, "ODPADY_LISTADW-KEO-PRZYPISANIE-TRWALE").ToString().Equals("TAK"))
                                {
                                    // Only the focused line is cleared here, while the KEO removal
                                    // clears every loaded line with the same DokInterem.
                                    xDWOdpady_Pozycja dwozapis = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();

                                    dwozapis.ZrodloPochodzeniaOdpaduNazwa = "";
                                    dwozapis.ZrodloPochodzeniaOdpaduID = 0;

                                    // The line is saved in Dane's session, and Dane is reloaded
                                    // afterwards.
                                    dwozapis.Save();
                                    Dane.Reload();
                                }
                                else
                                {
                                    okDialog.Okno_Info("Operacja niedostępna", "Opcja wycofania KEO z litami jest niedostępna, ponieważ w parametrach wybrano przypisanie trwałe");
                                }
                            }
                        }
                    }
                    else
                    {
                        okDialog.Okno_Info("Operacja chwilowo niedostępna", "Operacja SRKO będzie dostępna niedługo...");
                    }
                }
                else
                {
                    okDialog.Okno_Info("Brak dokumenu BDO", "Wybrany dokument nie posiada powiązania z dokumentem BDO");
                }
            }
            catch (Exception ex)
            {
                okDialog.Okno_Error("Powstał problem", "Problem: " + ex.Message);
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuSpecjalne_UsunKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                if (!Simple.PobierzUstawienia().BDO_Loguj())
                {
                    okDialog.Okno_Info("Brak autoryzacji", "Program nie jest aktualnie autoryzowany w serwisie e-odpady");
                    UstawKursor(this.Cursor = Cursors.Default);
                    return;
                }

                xDWOdpady_Pozycja Doc_WZ = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();

                if (Doc_WZ.DokBDO_ID > 0)
                {
                    if (!Doc_WZ.ZrodloPochodzeniaOdpaduNazwa.ToString().Equals(""))
                    {
                        DokBDO xDokument = new DokBDO();
                        xDokument.Pobierz((long)Doc_WZ.DokBDO_ID);

                        if (xDokument.DokNumer != null)
                        {
                            okDialog.Okno_Info("Dokument już został wysłany do BDO", "Dokument został już wysłany do BDO i posiada identyfikator = " + xDokument.DokNumer);
                            UstawKursor(this.Cursor = Cursors.Default);
                            return;
                        }

                        // The question names the focused line's DokInterem, the number the remote
                        // call and the local clearing both use.
                        if (okDialog.Okno_PytanieTak("Usunąć przypisanie?", "Czy wszystkie takie same przypisania na bazie z numerem interem " + ((xDWOdpady_Pozycja)WidokListy.GetFocusedRow()).DokInterem + " zostaną usunięte?"))
                        {
                            AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.xBdo_RemoveTransportCard_Odpowiedz odp = AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.Api_Naogon_DelateTransportCard_GetH(((xDWOdpady_Pozycja)WidokListy.GetFocusedRow()).DokInterem);
                            UstawKursor(this.Cursor = Cursors.Default);
                            if (odp.detail != null)
                            {
                                string detaile = "";
                                foreach (AlleMex.API.REST.Transport.Bdo.Bdo_Krajowy.detail obj in odp.detail)
                                {
                                    detaile += " " + obj.description + "\n";
                                }

                                okDialog.Okno_Info("Problem przy usuwaniu", "Nie można usunąć tej karty ewidencji odpadu, ponieważ istnieją powiązane z nią elementy. : \n" + detaile);

                                // When the response carries details, the handler calls itself with
                                // null arguments, so each round repeats the checks, the question
                                // and the remote call; answering no ends it.
                                MenuSpecjalne_UsunKEO_ItemClick(null, null);
                                return;
                            }
                            else
                            {
                                // Every loaded line sharing the focused line's DokInterem is
                                // cleared and saved, so three loaded lines with that number are
                                // all cleared and lines not in Dane are untouched. ToList fixes
                                // the set before saving.
                                foreach (xDWOdpady_Pozycja obj in Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.DokInterem == Doc_WZ.DokInterem).ToList())
                                {
                                    obj.ZrodloPochodzeniaOdpaduNazwa = "";
                                    obj.ZrodloPochodzeniaOdpaduID = 0;

                                    obj.Save();
                                }
                            }
                        }
                    }
                    else
                    {
                        okDialog.Okno_Info("Operacja chwilowo niedostępna", "Operacja SRKO będzie dostępna niedługo...");
                    }
                }
                else
                {
                    okDialog.Okno_Info("Brak dokumentu BDO", "Wybrany dokument nie posiada powiązania z dokumentem BDO");
                }
            }
            catch (Exception ex)
            {
                okDialog.Okno_Error("Powstał problem", "Problem: " + ex.Message);
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuWidok_PokazKomunalne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            // The warehouse with symbol "O" is taken from the cached basic warehouse collection;
            // its IdObiektu as text is the MagazynKod the filter compares with.
            var wm = XPO_Manager.Pobierz_XPCollection<Magazyn>(xwGlowna.XPCGMagazynyPodstawowe, new BinaryOperator(Magazyn.FieldName(Magazyn.NSymbol), "O", BinaryOperatorType.Equal), true).FirstOrDefault();
            WidokListy.ViewCaption = "ODPADY Z IND. OPAKOWAŃ KOMUNALNYCH - ";

            // The branch depends on the sender's runtime type name. Only the form itself as sender
            // replaces Filter and reloads; a sender of any other type takes the second branch.
            if (sender.GetType().ToString().Equals("Allemex.Odpady.ListaDWOdpady_Okno"))
            {
                Dane.Filter = new BinaryOperator("MagazynKod", wm.IdObiektu.ToString(), BinaryOperatorType.Equal);
                Dane.Reload();
            }
            else
            {
                // With no current filter, the new filter is only assigned, and Dane is not
                // reloaded here.
                if (ReferenceEquals(Dane.Filter, null) || Dane.Filter.ToString().Length == 0)
                {
                    Dane.Filter = new BinaryOperator("MagazynKod", wm.IdObiektu.ToString(), BinaryOperatorType.Equal);
                }
                else
                {
                    // With a filter already set, the grid's data source is treated as an
                    // XPCollection_Specyficzny. Its MultiTagDziedziczony is parked in odp and
                    // cleared, then MultiTag, Session and Filter are replaced and the parked value
                    // is put back before Reload. This filter also requires KlasaKodaZnajor and
                    // OczyszczalniaBool false.
                    object odp = ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = null;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTag = typeof(xDWOdpady_Pozycja);
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Session = Simple.NoweUOW();
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Filter = CriteriaOperator.And(CriteriaOperator.And(new BinaryOperator("MagazynKod", wm.IdObiektu.ToString(), BinaryOperatorType.Equal), new BinaryOperator("KlasaKodaZnajor", "XXXXXX", BinaryOperatorType.Equal)), new BinaryOperator(xDWOdpady_Pozycja.FieldName(wc => wc.OczyszczalniaBool), false, BinaryOperatorType.Equal));
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = odp;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Reload();
                }
            }


            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            // Same three-way handling as the municipal view, with the filter removed.
            WidokListy.ViewCaption = "ODPADY WSZYSTKIE - ";

            if (sender.GetType().ToString().Equals("Allemex.Odpady.ListaDWOdpady_Okno"))
            {
                Dane.Filter = null;
                Dane.Reload();
            }
            else
            {
                if (ReferenceEquals(Dane.Filter, null) || Dane.Filter.ToString().Length == 0)
                {
                    Dane.Filter = null;
                }
                else
                {
                    object odp = ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = null;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTag = typeof(xDWOdpady_Pozycja);
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Session = Simple.NoweUOW();
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Filter = null;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = odp;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Reload();
                }
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                ((Allemex.HUD.HUD_GlownyFormularz)this.MdiParent).BDO_TworzPrzeslijAkcept();
                // The inherited tag is read before ForceRefresh and restored just before Reload,
                // while the data source gets a fresh session and no filter.
                object odp = ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony;
                Simple.Info().ForceRefresh();
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = null;
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTag = typeof(xDWOdpady_Pozycja);
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Session = Simple.NoweUOW();
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Filter = null;
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = odp;
                ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Reload();
            }
            catch (Exception ex)
            {
                okDialog.Okno_Error("BŁĄD OGÓLNY", "Wystąpił błąd: \n" + ex.Message);
            }

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuImportuj_XLSX_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            // The import receives a new UnitOfWork and this form; the list is not reloaded here.
            Allemex.Odpady.Funkcje_Odpady.Odpady_Dokumenty_ImportDaneDoDokumentuZXLSXCopyZRaportuZBBDO(Simple.NoweUOW(), this);

            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuWidok_TylkoBiezace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);
            WidokListy.ViewCaption = "ODPADY OBIEGOWE - ";

            if (sender.GetType().ToString().Equals("Allemex.Odpady.ListaDWOdpady_Okno"))
            {
                // Current lines are those with MagazynKod other than "O", Archiwum 0 and Usuniety
                // 0, all joined with And.
                Dane.Filter = CriteriaOperator.And(new BinaryOperator("MagazynKod", "O", BinaryOperatorType.NotEqual), new BinaryOperator("Archiwum", 0, BinaryOperatorType.Equal), new BinaryOperator("Usuniety", 0, BinaryOperatorType.Equal));
                Dane.Reload();
            }
            else
            {
                if (ReferenceEquals(Dane.Filter, null) || Dane.Filter.ToString().Length == 0)
                {
                    Dane.Filter = CriteriaOperator.And(new BinaryOperator("MagazynKod", "O", BinaryOperatorType.NotEqual), new BinaryOperator("Archiwum", 0, BinaryOperatorType.Equal), new BinaryOperator("Usuniety", 0, BinaryOperatorType.Equal));
                }
                else
                {
                    object odp = ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = null;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTag = typeof(xDWOdpady_Pozycja);
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Session = Simple.NoweUOW();
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Filter = CriteriaOperator.And(new BinaryOperator("MagazynKod", "O", BinaryOperatorType.NotEqual), new BinaryOperator("Archiwum", 0, BinaryOperatorType.Equal), new BinaryOperator("Usuniety", 0, BinaryOperatorType.Equal));
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).MultiTagDziedziczony = odp;
                    ((Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne.XPCollection_Specyficzny)(WidokListy.DataSource)).Reload();
                }
            }


            UstawKursor(this.Cursor = Cursors.Default);
        }

        private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                // When the grid has a selection, every line in Dane marked by
                // Zaznaczony_pomocniczy is archived, not the selected rows themselves. 2 selected
                // rows and 5 marked lines archive 5 lines, and with no marked lines nothing
                // changes but the success message still shows.
                if (WidokListy.SelectedRowsCount != 0)
                {
                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    foreach (xDWOdpady_Pozycja dane in Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true))
                    {
                        xDWOdpady_Pozycja dwoPoz = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), dane.Indeks);

                        dwoPoz.Archiwum = true;
                        dwoPoz.Save();
                    }

                    SesjaManager.CommitChanges();

                    Dane.Reload();
                    WidokListy.RefreshData();

                    // After the reload, focus moves to row handle 0, the first row.
                    WidokListy.FocusedRowHandle = 0;

                    okDialog.Okno_Info("OK", "Operacja archiwizacji przebiegła pomyślnie");

                    UstawKursor(this.Cursor = Cursors.Default);
                }
                else
                {
                    // With no selection, the main window's chosen document decides. The cast needs
                    // MdiParent to be an OKP_DokumentXPO, and an empty WybranyDok stops with a
                    // message.
                    if (((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok.Pusta()) { UstawKursor(this.Cursor = Cursors.Default); okDialog.Okno_Info("NIE WYBRANO DOKUMENTU", "Nie wybrano żadnego dokumentu do edycji"); return; }
                    // The id is kept so the same document can be selected again after the main
                    // window reloads its list.
                    long idobiektu = ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok.IdObiektu;

                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    // Only the focused line is archived in this branch.
                    xDWOdpady_Pozycja dane = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();
                    xDWOdpady_Pozycja dwoPoz = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), dane.Indeks);

                    dwoPoz.Archiwum = true;
                    dwoPoz.Save();

                    // After the commit the main window reloads its list, looks the kept id up
                    // again in its reloaded Dane as an xWZOdpady, and refreshes its view.
                    SesjaManager.CommitChanges();

                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).PrzeladujListe(true);
                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok = (xWZOdpady)((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).Dane.GetObjectByKey(typeof(xWZOdpady), idobiektu);
                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).Widok.RefreshData();

                    okDialog.Okno_Info("OK", "Operacja archiwizacji przebiegła pomyślnie");

                    UstawKursor(this.Cursor = Cursors.Default);
                }
            }
            catch (Exception aEx)
            {
                // Any failure restores the cursor, is logged through Simple.tblLoguj and is shown
                // to the user.
                UstawKursor(this.Cursor = Cursors.Default);
                Simple.tblLoguj("Wystąpił błąd podczas archiwowania", "Wystąpił następujący błąd : " + aEx.Message, 2);
                okDialog.Okno_Error("Błąd przy archiwizacji", "Wystąpił następujący błąd : " + aEx.Message);
            }
        }

        private void MenuSpecjalne_Archiwalny_Cofnij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UstawKursor(this.Cursor = Cursors.WaitCursor);

            try
            {
                // Same two branches as archiving with Archiwum set back to false; here focus is
                // not moved after the reload.
                if (WidokListy.SelectedRowsCount != 0)
                {
                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    foreach (xDWOdpady_Pozycja dane in Dane.Cast<xDWOdpady_Pozycja>().Where(a => a.Zaznaczony_pomocniczy == true))
                    {
                        xDWOdpady_Pozycja dwoPoz = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), dane.Indeks);

                        dwoPoz.Archiwum = false;
                        dwoPoz.Save();
                    }

                    SesjaManager.CommitChanges();

                    Dane.Reload();
                    WidokListy.RefreshData();

                    okDialog.Okno_Info("OK", "Przywracanie dokumentu przebiegło pomyślnie");

                    UstawKursor(this.Cursor = Cursors.Default);
                }
                else
                {
                    if (((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok.Pusta()) { UstawKursor(this.Cursor = Cursors.Default); okDialog.Okno_Info("NIE WYBRANO DOKUMENTU", "Nie wybrano żadnego dokumentu do edycji"); return; }
                    long idobiektu = ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok.IdObiektu;

                    UnitOfWork SesjaManager = Simple.NoweUOW();

                    xDWOdpady_Pozycja dane = (xDWOdpady_Pozycja)WidokListy.GetFocusedRow();
                    xDWOdpady_Pozycja dwoPoz = (xDWOdpady_Pozycja)SesjaManager.GetObjectByKey(typeof(xDWOdpady_Pozycja), dane.Indeks);

                    dwoPoz.Archiwum = false;
                    dwoPoz.Save();

                    SesjaManager.CommitChanges();

                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).PrzeladujListe(true);
                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).WybranyDok = (xWZOdpady)((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).Dane.GetObjectByKey(typeof(xWZOdpady), idobiektu);
                    ((Allemex.OKP_XPO_Prosty.Ogolne.OKP_DokumentXPO)this.MdiParent).Widok.RefreshData();

                    okDialog.Okno_Info("OK", "Przywracanie dokumentu przebiegło pomyślnie");

                    UstawKursor(this.Cursor = Cursors.Default);
                }
            }
            catch (Exception aEx)
            {
                UstawKursor(this.Cursor = Cursors.Default);
                Simple.tblLoguj("Wystąpił błąd podczas przywracania dokumentu", "Wystąpił następujący błąd : " + aEx.Message, 2);
                okDialog.Okno_Error("Błąd przy archiwizacji", "Wystąpił następujący błąd : " + aEx.Message);
            }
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
        /// Builds two top bars, the main menu on row 0 and the tools on row 1, with designer items
        /// using Id 0 to 36 and MaxItemId 37. Grid columns bind to line fields, some through the
        /// Dokument reference such as Dokument.Numer, and RowStyle, CustomColumnSort, DoubleClick,
        /// FormClosing and Shown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty_Raport_DWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty_Raport_DWOdpady_Przyjecia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_OdwolajSkutek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_WywolajMagazyn = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_WykryjKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Wybrany = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_PokazKomunalne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_XLSX_1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_TylkoBiezace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Cofnij = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaDWOdpady_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaKasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_KolumnaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaDWOdpady_Oddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezMagazynu_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru_Mg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiwalny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuDrukuj,
            this.MenuDrukuj_Lista,
            this.MenuDrukuj_PodgladListy,
            this.MenuRaporty,
            this.MenuRaporty_Raport_DWOdpady,
            this.MenuRaporty_Raport_DWOdpady_Przyjecia,
            this.MenuWyswietl,
            this.MenuWyswietl_OperacjeMagazynowe,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_PDF,
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.MenuSpecjalne,
            this.MenuSpecjalne_OdwolajSkutek,
            this.MenuSpecjalne_WywolajMagazyn,
            this.MenuSpecjalne_WykryjKEO,
            this.MenuDrukuj_Wybrany,
            this.MenuSpecjalne_PrzypiszOddzial,
            this.MenuBDO,
            this.MenuBDO_Wycofaj,
            this.MenuSpecjalne_UsunKEO,
            this.MenuWidok_PokazKomunalne,
            this.MenuWidok_Wszystkie,
            this.MenuBDO_Wyslij,
            this.barSubItem1,
            this.MenuImportuj_XLSX_1,
            this.MenuWidok_TylkoBiezace,
            this.MenuSpecjalne_Archiwalny_Oznacz,
            this.MenuSpecjalne_Archiwalny_Cofnij});
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.MaxItemId = 37;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage)});
            this.bar1.Text = "Narzędzia";
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu główne";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladListy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Wybrany, true)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Lista
            // 
            this.MenuDrukuj_Lista.Caption = "Lista";
            this.MenuDrukuj_Lista.Id = 5;
            this.MenuDrukuj_Lista.Name = "MenuDrukuj_Lista";
            this.MenuDrukuj_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Lista_ItemClick);
            // 
            // MenuDrukuj_PodgladListy
            // 
            this.MenuDrukuj_PodgladListy.Caption = "Podgląd listy";
            this.MenuDrukuj_PodgladListy.Id = 6;
            this.MenuDrukuj_PodgladListy.Name = "MenuDrukuj_PodgladListy";
            this.MenuDrukuj_PodgladListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladListy_ItemClick);
            // 
            // MenuRaporty
            // 
            this.MenuRaporty.Caption = "Raporty";
            this.MenuRaporty.Id = 7;
            this.MenuRaporty.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Raport_DWOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Raport_DWOdpady_Przyjecia)});
            this.MenuRaporty.Name = "MenuRaporty";
            // 
            // MenuRaporty_Raport_DWOdpady
            // 
            this.MenuRaporty_Raport_DWOdpady.Caption = "Raport DW odpady";
            this.MenuRaporty_Raport_DWOdpady.Id = 8;
            this.MenuRaporty_Raport_DWOdpady.Name = "MenuRaporty_Raport_DWOdpady";
            this.MenuRaporty_Raport_DWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_Raport_DWOdpady_ItemClick);
            // 
            // MenuRaporty_Raport_DWOdpady_Przyjecia
            // 
            this.MenuRaporty_Raport_DWOdpady_Przyjecia.Caption = "Raport DW odpady - przyjęcia";
            this.MenuRaporty_Raport_DWOdpady_Przyjecia.Id = 9;
            this.MenuRaporty_Raport_DWOdpady_Przyjecia.Name = "MenuRaporty_Raport_DWOdpady_Przyjecia";
            this.MenuRaporty_Raport_DWOdpady_Przyjecia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaporty_Raport_DWOdpady_Przyjecia_ItemClick);
            // 
            // MenuWyswietl
            // 
            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.Id = 10;
            this.MenuWyswietl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_OperacjeMagazynowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_TylkoBiezace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_PokazKomunalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie)});
            this.MenuWyswietl.Name = "MenuWyswietl";
            // 
            // MenuWyswietl_OperacjeMagazynowe
            // 
            this.MenuWyswietl_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.MenuWyswietl_OperacjeMagazynowe.Id = 11;
            this.MenuWyswietl_OperacjeMagazynowe.Name = "MenuWyswietl_OperacjeMagazynowe";
            this.MenuWyswietl_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_OperacjeMagazynowe_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 12;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj widok";
            this.MenuUstawienia_Resetuj.Id = 13;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 14;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 15;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 16;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 17;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // Przycisk_UstawFlage
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 18;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // 
            // Przycisk_UsunFlage
            // 
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 19;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 20;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OdwolajSkutek),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_WywolajMagazyn),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_WykryjKEO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunKEO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszOddzial, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalny_Oznacz, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalny_Cofnij)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_OdwolajSkutek
            // 
            this.MenuSpecjalne_OdwolajSkutek.Caption = "Odwołaj skutek";
            this.MenuSpecjalne_OdwolajSkutek.Id = 21;
            this.MenuSpecjalne_OdwolajSkutek.Name = "MenuSpecjalne_OdwolajSkutek";
            this.MenuSpecjalne_OdwolajSkutek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OdwolajSkutek_ItemClick);
            // 
            // MenuSpecjalne_WywolajMagazyn
            // 
            this.MenuSpecjalne_WywolajMagazyn.Caption = "Dowiąż dokument magazynowy";
            this.MenuSpecjalne_WywolajMagazyn.Id = 22;
            this.MenuSpecjalne_WywolajMagazyn.Name = "MenuSpecjalne_WywolajMagazyn";
            this.MenuSpecjalne_WywolajMagazyn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_WywolajMagazyn_ItemClick);
            // 
            // MenuSpecjalne_WykryjKEO
            // 
            this.MenuSpecjalne_WykryjKEO.Caption = "Wykryj KEO";
            this.MenuSpecjalne_WykryjKEO.Id = 23;
            this.MenuSpecjalne_WykryjKEO.Name = "MenuSpecjalne_WykryjKEO";
            this.MenuSpecjalne_WykryjKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_WykryjKEO_ItemClick);
            // 
            // MenuDrukuj_Wybrany
            // 
            this.MenuDrukuj_Wybrany.Caption = "Wybrany";
            this.MenuDrukuj_Wybrany.Id = 24;
            this.MenuDrukuj_Wybrany.Name = "MenuDrukuj_Wybrany";
            // 
            // MenuSpecjalne_PrzypiszOddzial
            // 
            this.MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
            this.MenuSpecjalne_PrzypiszOddzial.Id = 25;
            this.MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
            this.MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszOddzial_ItemClick);
            // 
            // MenuBDO
            // 
            this.MenuBDO.Caption = "BDO";
            this.MenuBDO.Id = 26;
            this.MenuBDO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wyslij),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj)});
            this.MenuBDO.Name = "MenuBDO";
            // 
            // MenuBDO_Wycofaj
            // 
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.Id = 27;
            this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            // 
            // MenuSpecjalne_UsunKEO
            // 
            this.MenuSpecjalne_UsunKEO.Caption = "Usuń KEO";
            this.MenuSpecjalne_UsunKEO.Id = 28;
            this.MenuSpecjalne_UsunKEO.Name = "MenuSpecjalne_UsunKEO";
            this.MenuSpecjalne_UsunKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunKEO_ItemClick);
            // 
            // MenuWidok_PokazKomunalne
            // 
            this.MenuWidok_PokazKomunalne.Caption = "Pokaż komunalne";
            this.MenuWidok_PokazKomunalne.Id = 29;
            this.MenuWidok_PokazKomunalne.Name = "MenuWidok_PokazKomunalne";
            this.MenuWidok_PokazKomunalne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_PokazKomunalne_ItemClick);
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 30;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuBDO_Wyslij
            // 
            this.MenuBDO_Wyslij.Caption = "Wyślij";
            this.MenuBDO_Wyslij.Id = 31;
            this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
            this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Importuj";
            this.barSubItem1.Id = 32;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_XLSX_1)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuImportuj_XLSX_1
            // 
            this.MenuImportuj_XLSX_1.Caption = "XLSX";
            this.MenuImportuj_XLSX_1.Id = 33;
            this.MenuImportuj_XLSX_1.Name = "MenuImportuj_XLSX_1";
            this.MenuImportuj_XLSX_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_XLSX_1_ItemClick);
            // 
            // MenuWidok_TylkoBiezace
            // 
            this.MenuWidok_TylkoBiezace.Caption = "Tylko bieżące";
            this.MenuWidok_TylkoBiezace.Id = 34;
            this.MenuWidok_TylkoBiezace.Name = "MenuWidok_TylkoBiezace";
            this.MenuWidok_TylkoBiezace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_TylkoBiezace_ItemClick);
            // 
            // MenuSpecjalne_Archiwalny_Oznacz
            // 
            this.MenuSpecjalne_Archiwalny_Oznacz.Caption = "Oznacz jako archiwalny";
            this.MenuSpecjalne_Archiwalny_Oznacz.Id = 35;
            this.MenuSpecjalne_Archiwalny_Oznacz.Name = "MenuSpecjalne_Archiwalny_Oznacz";
            this.MenuSpecjalne_Archiwalny_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Oznacz_ItemClick);
            // 
            // MenuSpecjalne_Archiwalny_Cofnij
            // 
            this.MenuSpecjalne_Archiwalny_Cofnij.Caption = "Cofnij archiwizację";
            this.MenuSpecjalne_Archiwalny_Cofnij.Id = 36;
            this.MenuSpecjalne_Archiwalny_Cofnij.Name = "MenuSpecjalne_Archiwalny_Cofnij";
            this.MenuSpecjalne_Archiwalny_Cofnij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Cofnij_ItemClick);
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
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.gridView2});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ListaDWOdpady_KolumnaNumer,
            this.ListaDWOdpady_KolumnaDataWystawienia,
            this.ListaDWOdpady_KolumnaKasa,
            this.ListaDWOdpady_KolumnaMagazyn,
            this.ListaDWOdpady_KolumnaIlosc,
            this.ListaDWOdpady_KolumnaWartosc,
            this.ListaDWOdpady_KolumnaKomentarz,
            this.ListaDWOdpady_Oddzial,
            this.colBezMagazynu_Opis,
            this.colIloscTowaru_Mg,
            this.colBDO_Przeslij,
            this.colFlaga,
            this.colArchiwalny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // ListaDWOdpady_KolumnaNumer
            // 
            this.ListaDWOdpady_KolumnaNumer.Caption = "Numer";
            this.ListaDWOdpady_KolumnaNumer.Name = "ListaDWOdpady_KolumnaNumer";
            this.ListaDWOdpady_KolumnaNumer.FieldName = "Dokument.Numer";
            this.ListaDWOdpady_KolumnaNumer.Visible = true;
            this.ListaDWOdpady_KolumnaNumer.VisibleIndex = 0;
            // 
            // ListaDWOdpady_KolumnaDataWystawienia
            // 
            this.ListaDWOdpady_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaDWOdpady_KolumnaDataWystawienia.Name = "ListaDWOdpady_KolumnaDataWystawienia";
            this.ListaDWOdpady_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaDWOdpady_KolumnaDataWystawienia.Visible = true;
            this.ListaDWOdpady_KolumnaDataWystawienia.VisibleIndex = 1;
            // 
            // ListaDWOdpady_KolumnaKasa
            // 
            this.ListaDWOdpady_KolumnaKasa.Caption = "Kasa";
            this.ListaDWOdpady_KolumnaKasa.Name = "ListaDWOdpady_KolumnaKasa";
            this.ListaDWOdpady_KolumnaKasa.FieldName = "Dokument.Kasa";
            this.ListaDWOdpady_KolumnaKasa.Visible = true;
            this.ListaDWOdpady_KolumnaKasa.VisibleIndex = 2;
            // 
            // ListaDWOdpady_KolumnaMagazyn
            // 
            this.ListaDWOdpady_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaDWOdpady_KolumnaMagazyn.Name = "ListaDWOdpady_KolumnaMagazyn";
            this.ListaDWOdpady_KolumnaMagazyn.FieldName = "Magazyn";
            this.ListaDWOdpady_KolumnaMagazyn.Visible = true;
            this.ListaDWOdpady_KolumnaMagazyn.VisibleIndex = 3;
            // 
            // ListaDWOdpady_KolumnaIlosc
            // 
            this.ListaDWOdpady_KolumnaIlosc.Caption = "Ilość";
            this.ListaDWOdpady_KolumnaIlosc.Name = "ListaDWOdpady_KolumnaIlosc";
            this.ListaDWOdpady_KolumnaIlosc.FieldName = "IloscTowaru";
            this.ListaDWOdpady_KolumnaIlosc.Visible = true;
            this.ListaDWOdpady_KolumnaIlosc.VisibleIndex = 4;
            // 
            // ListaDWOdpady_KolumnaWartosc
            // 
            this.ListaDWOdpady_KolumnaWartosc.Caption = "Wartość";
            this.ListaDWOdpady_KolumnaWartosc.Name = "ListaDWOdpady_KolumnaWartosc";
            this.ListaDWOdpady_KolumnaWartosc.FieldName = "WartoscNetto";
            this.ListaDWOdpady_KolumnaWartosc.Visible = true;
            this.ListaDWOdpady_KolumnaWartosc.VisibleIndex = 5;
            // 
            // ListaDWOdpady_KolumnaKomentarz
            // 
            this.ListaDWOdpady_KolumnaKomentarz.Caption = "Komentarz";
            this.ListaDWOdpady_KolumnaKomentarz.Name = "ListaDWOdpady_KolumnaKomentarz";
            this.ListaDWOdpady_KolumnaKomentarz.FieldName = "Dokument.Komentarz";
            this.ListaDWOdpady_KolumnaKomentarz.Visible = true;
            this.ListaDWOdpady_KolumnaKomentarz.VisibleIndex = 6;
            // 
            // ListaDWOdpady_Oddzial
            // 
            this.ListaDWOdpady_Oddzial.Caption = "Oddział";
            this.ListaDWOdpady_Oddzial.FieldName = "Oddzial";
            this.ListaDWOdpady_Oddzial.Name = "ListaDWOdpady_Oddzial";
            this.ListaDWOdpady_Oddzial.Visible = true;
            this.ListaDWOdpady_Oddzial.VisibleIndex = 7;
            // 
            // colBezMagazynu_Opis
            // 
            this.colBezMagazynu_Opis.Caption = "Bez magazynu - opis";
            this.colBezMagazynu_Opis.FieldName = "BezMagazynu_Opis";
            this.colBezMagazynu_Opis.Name = "colBezMagazynu_Opis";
            this.colBezMagazynu_Opis.Visible = true;
            this.colBezMagazynu_Opis.VisibleIndex = 8;
            // 
            // colIloscTowaru_Mg
            // 
            this.colIloscTowaru_Mg.Caption = "Ilość [Mg]";
            this.colIloscTowaru_Mg.FieldName = "IloscTowaru_Mg";
            this.colIloscTowaru_Mg.Name = "colIloscTowaru_Mg";
            this.colIloscTowaru_Mg.Visible = true;
            this.colIloscTowaru_Mg.VisibleIndex = 9;
            // 
            // colBDO_Przeslij
            // 
            this.colBDO_Przeslij.Caption = "Prześlij do BDO";
            this.colBDO_Przeslij.FieldName = "BDO_Przeslij";
            this.colBDO_Przeslij.Name = "colBDO_Przeslij";
            this.colBDO_Przeslij.Visible = true;
            this.colBDO_Przeslij.VisibleIndex = 10;
            // 
            // colFlaga
            // 
            this.colFlaga.Caption = "Flaga";
            this.colFlaga.FieldName = "Flaga";
            this.colFlaga.Name = "colFlaga";
            this.colFlaga.Visible = true;
            this.colFlaga.VisibleIndex = 11;
            // 
            // colArchiwalny
            // 
            this.colArchiwalny.Caption = "Archiwalny";
            this.colArchiwalny.FieldName = "Archiwum";
            this.colArchiwalny.Name = "colArchiwalny";
            this.colArchiwalny.Visible = true;
            this.colArchiwalny.VisibleIndex = 12;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(xDWOdpady_Pozycja);
            // 
            // ListaDWOdpady_Okno
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaDWOdpady_Okno";
            this.Text = "Lista DW odpadów";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaDWOdpady_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaDWOdpady_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaDWOdpady_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
