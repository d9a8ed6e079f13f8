/*
 * Edits one xPMMOdpady, which the caller passes through xModel before showing the window. Load
 * copies the document's fields into the editors and binds the lines grid and the files grid
 * straight to the document's collections. Adding lines (one at a time, or all the lines of a PZ
 * document), removing lines and attaching files all happen in the document's own session. OK
 * writes the editors back, sums the totals from the lines, saves and commits that session, then
 * asks for the stock effect when both warehouses are set. Cancel only closes the window; nothing
 * in it commits.
 */
using System;
using Allemex.Dodatki;
using Allemex.Baza;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno do edycji zapisów w bazie danych o z tabeli: Odpady
    /// </summary>
    public class xPMMOdpady_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Obiekt reprezentujący element w bazie danych
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private xPMMOdpady model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Filled on Load with every PMMOdpadySeria in the document's session; the entry chosen
        /// becomes model.Seria on OK.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Read back on OK with `as Magazyn`, so an empty or foreign EditValue clears the
        /// document's target warehouse.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit MagazynDocelowy;
        private DevExpress.XtraEditors.ComboBoxEdit MagazynZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Bound on Load to model.Pozycje itself, so added and deleted lines show up after
        /// RefreshData without rebinding.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaKoszt;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Opens Menu_Drukuj, which holds the three print entries and the two template submenus.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Carries no bar of its own; it only owns the popup items that Menu_Drukuj and
        /// MenuDokumenty show.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_Drukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem Menu_Drukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem Menu_Drukuj_Szczegolowy;
        private DevExpress.XtraBars.PopupMenu Menu_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Bound on Load to model.PlikiZLokalizacji; its rows are only path references, not file
        /// contents.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Pliki_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Pliki_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Pobierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit IgnorujKodyOdpadow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Branch combos; on OK the source branch is also copied into model.Oddzial, which the
        /// template printouts use.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit OddzialDocelowy;
        private DevExpress.XtraEditors.ComboBoxEdit OddzialZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WykryjKartyEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Its value is stored on the document, and the stock step at OK still runs whenever both
        /// warehouses are set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Opens MenuDokumenty, whose only entry takes the lines of a PZ waste document.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton Przycisk_DodajZDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.BarButtonItem MenuDokumentu_PZ;
        private DevExpress.XtraBars.PopupMenu MenuDokumenty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        /// <summary>
        /// Gets a single xPMMWZ item in InitializeComponent with Tag false; MenuDrukowanie_Podglad
        /// gets one with Tag true.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;

        /// <summary>
        /// Konstruktor okna
        /// </summary>
        public xPMMOdpady_Okno()
        {
            // The template items and every handler are wired here, so the window must be built
            // through this constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Obiekt reprezentujący element w bazie danych
        /// </summary>
        public xPMMOdpady xModel
        {
            // Load reads the model only once, so a document assigned after the window has loaded
            // leaves the editors showing the old values.
            get => model;
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// Procedura do inicjowania okna
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void xPMMOdpady_Okno_Load(object sender, EventArgs e)
        {
            // With no document the editors stay empty and nothing is bound.
            if (model == null) return;
            Numer.Text = model.Numer;
            DataWystawienia.DateTime = model.DataWystawienia;
            Komentarz.Text = model.Komentarz;
            Wystawil.Text = model.Wystawil;
            BezMagazynu.Checked = model.BezMagazynu;
            IgnorujKodyOdpadow.Checked = model.IgnorujKodyOdpadow;
            // Each list is built from the document's own session, and the entry is matched to the
            // document's warehouse by Id; a document without a warehouse gives null through `?.`.
            Combo.Wypelnij(MagazynZrodlowy, Magazyn.GenerujListe(model.Session), m => m.Id == model.MagazynZrodlowy?.Id);
            Combo.Wypelnij(MagazynDocelowy, Magazyn.GenerujListe(model.Session), m => m.Id == model.MagazynDocelowy?.Id);
            Combo.Wypelnij(OddzialZrodlowy, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(model.Session), o => o.Id == model.OddzialZrodlowy?.Id);
            Combo.Wypelnij(OddzialDocelowy, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(model.Session), o => o.Id == model.OddzialDocelowy?.Id);
            // Every series in the session is offered, not only those matching the document.
            Combo.Wypelnij(cmbSeria, new XPCollection<PMMOdpadySeria>(model.Session), s => s.Id == model.Seria?.Id);
            // Binding to the live collection means later edits need only WidokListy.RefreshData.
            Lista.DataSource = model.Pozycje;
            Pliki_Lista.DataSource = model.PlikiZLokalizacji;
        }

        /// <summary>
        /// Procedura wywołana kliknięciem na przycisk Wydruk
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tag is the bool set in InitializeComponent: true for the preview submenu, false for
            // the print one. The branch Id goes as a string and is null when the document has no
            // branch. Oddzial is copied from the source branch only at OK, so an unsaved change of
            // branch doesn't reach this printout.
            model.DrukujSzablon((bool)e.Item.Tag, model.Oddzial?.Id.ToString());
        }

        /// <summary>
        /// Funkcja do sprawdzenia poprawności danych i zapisania zmian w bazie
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The editors go back into the shift, its totals are summed from its lines, the
            // shift's unit of work is committed and, stored with both warehouses, it takes its
            // stock effect (ZapiszMagazyn); one it can't take is told and the window stays open.
            model.Numer = Numer.Text;
            model.DataWystawienia = DataWystawienia.DateTime;
            model.Komentarz = Komentarz.Text;
            model.Wystawil = Wystawil.Text;
            model.BezMagazynu = BezMagazynu.Checked;
            model.IgnorujKodyOdpadow = IgnorujKodyOdpadow.Checked;
            // An empty combo yields null here, so clearing a warehouse in the window removes it
            // from the document.
            model.MagazynZrodlowy = MagazynZrodlowy.EditValue as Magazyn;
            model.MagazynDocelowy = MagazynDocelowy.EditValue as Magazyn;
            model.OddzialZrodlowy = OddzialZrodlowy.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            model.OddzialDocelowy = OddzialDocelowy.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            // The transfer is issued by its source branch (the branch its printouts are made for).
            model.Oddzial = model.OddzialZrodlowy;
            model.Seria = cmbSeria.EditValue as PMMOdpadySeria;
            // The totals are summed from the lines before Save, so the stored header matches lines
            // added from a PZ, edited or deleted in this window.
            model.Przelicz_Ilosc();
            model.Przelicz_Wartosc();
            // This first commit stores the document before the stock step, and it stays stored
            // even when that step fails below.
            model.Save();
            (model.Session as UnitOfWork)?.CommitChanges();
            // Without both warehouses no stock effect is asked for, and the null result counts as
            // success.
            var skutek = model.MagazynZrodlowy == null || model.MagazynDocelowy == null ? null : model.ZapiszMagazyn();
            // `== false` on a nullable bool is false for null, so only an explicit refusal stops
            // here. The window then stays open and a second OK commits and tries again.
            if (skutek?.Powodzenie == false) { Komunikaty.Blad(skutek.Komunikat); return; }
            (model.Session as UnitOfWork)?.CommitChanges();
            // Setting DialogResult closes the modal window; the list window's Edytuj then reloads
            // its rows.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Zdarzenie dodania nowego rekordu do bazy danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            // The line is created in the document's session before its window opens, so the line
            // editor works on a live object.
            var pozycja = new xPMMOdpady_Pozycja(model.Session);
            // The line joins the document only when accepted; a cancelled one is deleted, so no
            // orphan line is left in the session.
            if (EdytujPozycje(pozycja)) pozycja.Dokument = model;
            else pozycja.Delete();
        }

        /// <summary>Shows the line in its window; true when the user accepted it.</summary>
        private bool EdytujPozycje(xPMMOdpady_Pozycja pozycja)
        {
            // xModel is set in the initializer, before ShowDialog, because the line window reads
            // it while loading.
            using (var okno = new xPMMOdpady_Pozycja_Okno { xModel = pozycja })
            {
                bool ok = okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
                // Refreshed whatever the result, so the grid shows the line's current values.
                WidokListy.RefreshData();
                return ok;
            }
        }

        /// <summary>
        /// Procedura do obliczania własnych podsumowań listy
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt wywołujący zdarzenie
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.Data.CustomSummaryEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Zdarzenie usunięcia obecnego rekordu z bazy danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            // Only the focused line is removed, never a multi-row selection.
            if (!(WidokListy.GetFocusedRow() is xPMMOdpady_Pozycja pozycja)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != System.Windows.Forms.DialogResult.Yes) return;
            // The deletion stays in the document's unit of work until OK commits it; the totals
            // are recounted only at OK.
            pozycja.Delete();
        }

        /// <summary>
        /// Wydruk danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Menu_Drukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The captions pair false with "Drukuj" and true with "Podgląd wydruku".
            model.Drukuj(false);
        }

        /// <summary>
        /// Wydruk danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Menu_Drukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            model.Drukuj(true);
        }

        /// <summary>
        /// Wydruk danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Menu_Drukuj_Szczegolowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The detailed printout passes true, the same value as the preview entry.
            model.Drukuj_Szczegolowy(true);
        }

        /// <summary>
        /// Zdarzenie dodania nowego rekordu do bazy danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Pliki_Dodaj_Click(object sender, EventArgs e)
        {
            // The file picked stays where it is; the shift keeps its name and location.
            using (var okno = new System.Windows.Forms.OpenFileDialog { Title = "Dodaj plik do dokumentu" })
            {
                // A cancelled dialog adds nothing.
                if (okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                // Nazwa keeps only the file name, for example "raport.pdf" from a full path, while
                // Lokalizacja keeps the whole path that Pobierz later copies from. DataDodania is
                // local time.
                model.PlikiZLokalizacji.Add(new PlikiZLokalizacji(model.Session) { Nazwa = System.IO.Path.GetFileName(okno.FileName), Lokalizacja = okno.FileName, DataDodania = DateTime.Now });
            }
        }

        /// <summary>
        /// Zdarzenie usunięcia obecnego rekordu z bazy danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Pliki_Usun_Click(object sender, EventArgs e)
        {
            if (!(Pliki_WidokListy.GetFocusedRow() is PlikiZLokalizacji plik)) return;
            // Button2 makes "No" the default answer, so Enter alone does not remove the file.
            if (System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz usunąć wybrany plik z dokumentu ?", "Usuwanie pliku z dokumentu",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;
            // Taken out of the collection first so the grid drops the row, then the record itself
            // is deleted in the session.
            model.PlikiZLokalizacji.Remove(plik);
            plik.Delete();
        }

        /// <summary>
        /// Zdarzenie pobrania obecnego rekordu na dysk
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Pliki_Pobierz_Click(object sender, EventArgs e)
        {
            // A copy of the focused file is saved where the user says.
            if (!(Pliki_WidokListy.GetFocusedRow() is PlikiZLokalizacji plik)) return;
            // Only the path was stored, so the file may have moved or been deleted since; that
            // case is reported and nothing is copied.
            if (!System.IO.File.Exists(plik.Lokalizacja))
            {
                Komunikaty.Blad("Nie znaleziono pliku " + plik.Lokalizacja + ".");
                return;
            }
            // File.Copy is called with overwrite true, so a file already at the chosen target is
            // replaced.
            using (var okno = new System.Windows.Forms.SaveFileDialog { Title = "Pobierz plik", FileName = plik.Nazwa })
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    System.IO.File.Copy(plik.Lokalizacja, okno.FileName, true);
        }

        /// <summary>
        /// Zdarzenie wyszukujące odpady na Kartach Ewidencji Odpadów
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        /// <summary>The KEO card (not archival) of the waste code, null when there is none.</summary>
        private xKEO KartaEwidencji(string KodOdpadu)
        {
            // A null or empty code gives null without a query. The code is passed as a parameter
            // of the criteria, and archival cards are never returned.
            return string.IsNullOrEmpty(KodOdpadu) ? null : model.Session.FindObject<xKEO>(DevExpress.Data.Filtering.CriteriaOperator.Parse("KodOdpadu = ? And Archiwalna = false", KodOdpadu));
        }

        private void Przycisk_WykryjKartyEwidencji_Click(object sender, EventArgs e)
        {
            // Each line takes the KEO cards (not archival) of its waste code: the moved goods' one and
            // the code it becomes.
            foreach (xPMMOdpady_Pozycja p in model.Pozycje)
            {
                // `??` keeps the card a line already has when no card matches, so this pass can
                // set or replace cards but never clears them.
                p.KartaZrodlowa = KartaEwidencji(p.KodOdpadu) ?? p.KartaZrodlowa;
                // The target card follows NowyKodOdpadu when it is set; when it is empty both
                // cards come from KodOdpadu. For example, KodOdpadu "A" with NowyKodOdpadu "B"
                // gives the card of "A" as source and the card of "B" as target.
                p.KartaDocelowa = KartaEwidencji(string.IsNullOrEmpty(p.NowyKodOdpadu) ? p.KodOdpadu : p.NowyKodOdpadu) ?? p.KartaDocelowa;
            }
            // Cards are changed on objects the grid already holds, so a refresh is enough to show
            // them.
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Zdarzenie wystawienia dokumentu
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="DevExpress.XtraBars.ItemClickEventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void MenuDokumentu_PZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The lines of a PZ waste document picked from the list become lines of the shift, each
            // remembering the PZ line it came from.
            xPZOdpady pz = null;
            // The PZ chosen is handed back through the ref argument; pz stays null when nothing is
            // chosen.
            Obsluga.WyborSlownika(typeof(xPZOdpady), null, ref pz, null, null, "NumerPelny");
            if (pz == null) return;
            // The PZ is read again by Id from Session.DefaultSession, while the new lines live in
            // the document's session. Only plain values and the PZ's Id, line Id and number cross
            // over, no object references. ZrodlowaCenaNetto keeps the PZ price even if CenaNetto
            // is edited later.
            foreach (xPZOdpadyPozycja p in Session.DefaultSession.GetObjectByKey<xPZOdpady>(pz.Id).Pozycje)
                model.Pozycje.Add(new xPMMOdpady_Pozycja(model.Session)
                {
                    DataWystawienia = model.DataWystawienia, NazwaTowaru = p.NazwaTowaru, KodOdpadu = p.KodOdpadu, Jednostka = p.Jednostka,
                    IloscTowaru = p.IloscTowaru, CenaNetto = p.CenaNetto, WartoscNetto = p.WartoscNetto, ZrodlowaCenaNetto = p.CenaNetto,
                    TypDokumentuZrodlowego = (int)Allemex.Dodatki.TypDokumentu.PZOdpady, IdDokumentuZrodlowego = pz.Id, IdPozycjiDokumentuZrodlowego = p.Id, DokumentZrodlowy = pz.NumerPelny
                });
            // Recounted at once so the new totals are already on the document before OK, which
            // recounts them again.
            model.Przelicz_Ilosc();
            model.Przelicz_Wartosc();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Zdarzenie modyfikacji obecnego rekordu w bazie danych
        /// </summary>
        /// <param name="sender" type="System.Object">
        /// <para>
        /// Obiekt, ktory wywołał funkcję
        /// </para>
        /// </param>
        /// <param name="e" type="System.EventArgs">
        /// <para>
        /// Argumenty zdarzenia
        /// </para>
        /// </param>
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Uses the same line window as adding; its result is not needed because the line
            // already belongs to the document.
            if (WidokListy.GetFocusedRow() is xPMMOdpady_Pozycja pozycja) EdytujPozycje(pozycja);
        }

        /// <summary>
        /// Zwolnienie zasobów okna
        /// </summary>
        /// <param name="disposing">
        /// <para>
        /// Czy zwalniać zasoby zarządzane
        /// </para>
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the BarManager and both popup menus; the editors and grids are
                // released by base.Dispose as child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjowanie kontrolek okna
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MagazynDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MagazynZrodlowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaKoszt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Menu_Drukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Drukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Drukuj_Szczegolowy = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Drukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Pliki_Lista = new DevExpress.XtraGrid.GridControl();
            this.Pliki_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Pliki_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Pliki_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Pliki_Pobierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IgnorujKodyOdpadow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OddzialDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OddzialZrodlowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_WykryjKartyEwidencji = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_DodajZDokumentu = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MenuDokumentu_PZ = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDokumenty = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();

            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Menu_Drukuj_Drukuj,
                this.Menu_Drukuj_PodgladWydruku,
                this.Menu_Drukuj_Szczegolowy,
                this.MenuDokumentu_PZ,
                this.barSubItem1,
                this.barSubItem2,
                this.MenuDrukowanie_Drukuj,
                this.MenuDrukowanie_Podglad});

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

            this.Menu_Drukuj.Manager = this.PaskiNarzedzi;
            this.Menu_Drukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Drukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Drukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Drukuj_Szczegolowy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Drukuj)});
            this.MenuDokumenty.Manager = this.PaskiNarzedzi;
            this.MenuDokumenty.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDokumentu_PZ)});

            this.Przycisk_Drukuj.DropDownControl = this.Menu_Drukuj;
            this.Przycisk_DodajZDokumentu.DropDownControl = this.MenuDokumenty;
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.KolumnaCenaNetto.FieldName = "CenaNetto";
            this.KolumnaMasa.FieldName = "Masa";
            this.KolumnaKoszt.FieldName = "Koszt";
            this.gridColumn36.FieldName = "Nazwa";
            this.gridColumn36.Caption = "Plik";
            this.gridColumn37.FieldName = "Lokalizacja";
            this.gridColumn37.Caption = "Lokalizacja";
            this.gridColumn38.FieldName = "DataDodania";
            this.gridColumn38.Caption = "Data dodania";
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.KolumnaNazwaTowaru,
                this.KolumnaKodOdpadu,
                this.gridColumn2,
                this.gridColumn1,
                this.KolumnaCenaNetto,
                this.KolumnaMasa,
                this.gridColumn3,
                this.KolumnaKoszt,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7});

            this.Pliki_Lista.MainView = this.Pliki_WidokListy;
            this.Pliki_Lista.ViewCollection.Add(this.Pliki_WidokListy);
            this.Pliki_WidokListy.GridControl = this.Pliki_Lista;
            this.Pliki_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn36,
                this.gridColumn37,
                this.gridColumn38});

            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.Wystawil);
            this.layoutControl1.Controls.Add(this.MagazynDocelowy);
            this.layoutControl1.Controls.Add(this.MagazynZrodlowy);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_Drukuj);
            this.layoutControl1.Controls.Add(this.Pliki_Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_Pliki_Pobierz);
            this.layoutControl1.Controls.Add(this.IgnorujKodyOdpadow);
            this.layoutControl1.Controls.Add(this.OddzialDocelowy);
            this.layoutControl1.Controls.Add(this.OddzialZrodlowy);
            this.layoutControl1.Controls.Add(this.Przycisk_WykryjKartyEwidencji);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.Przycisk_DodajZDokumentu);
            this.layoutControl1.Controls.Add(this.Przycisk_Modyfikuj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Dodaj.Text = "Dodaj";
            this.Przycisk_Modyfikuj.Text = "Modyfikuj";
            this.Przycisk_Usun.Text = "Usuń";
            this.Przycisk_Drukuj.Text = "Drukuj";
            this.Przycisk_DodajZDokumentu.Text = "Dodaj z dokumentu";
            this.Przycisk_WykryjKartyEwidencji.Text = "Wykryj karty ewidencji";
            this.Przycisk_Pliki_Dodaj.Text = "Dodaj plik";
            this.Przycisk_Pliki_Pobierz.Text = "Pobierz plik";
            this.Przycisk_Pliki_Usun.Text = "Usuń plik";
            this.BezMagazynu.Properties.Caption = "Dokument bez magazynu";
            this.IgnorujKodyOdpadow.Properties.Caption = "Ignoruj kody odpadów";
            this.Menu_Drukuj_Drukuj.Caption = "Drukuj";
            this.Menu_Drukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.Menu_Drukuj_Szczegolowy.Caption = "Wydruk szczegółowy";
            this.MenuDokumentu_PZ.Caption = "PZ";
            this.MenuDrukowanie_Podglad.Caption = "Szablony - podgląd";
            this.MenuDrukowanie_Drukuj.Caption = "Szablony - drukuj";
            this.KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.KolumnaCenaNetto.Caption = "Cena netto";
            this.KolumnaMasa.Caption = "Masa";
            this.KolumnaKoszt.Caption = "Koszt";
            foreach (var kolumna in new[] { this.KolumnaNazwaTowaru, this.KolumnaKodOdpadu, this.KolumnaCenaNetto, this.KolumnaMasa, this.KolumnaKoszt, this.gridColumn36, this.gridColumn37, this.gridColumn38 })
                kolumna.Visible = true;
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Numer", this.Numer);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("Seria", this.cmbSeria);
            this.layoutControlItem5 = this.layoutControlGroup1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControlItem22 = this.layoutControlGroup1.AddItem(string.Empty, this.BezMagazynu);
            this.layoutControlItem9 = this.layoutControlGroup1.AddItem("Magazyn źródłowy", this.MagazynZrodlowy);
            this.layoutControlItem20 = this.layoutControlGroup1.AddItem("Oddział źródłowy", this.OddzialZrodlowy);
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem("Magazyn docelowy", this.MagazynDocelowy);
            this.layoutControlItem19 = this.layoutControlGroup1.AddItem("Oddział docelowy", this.OddzialDocelowy);
            this.layoutControlItem18 = this.layoutControlGroup1.AddItem(string.Empty, this.IgnorujKodyOdpadow);
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem("Komentarz", this.Komentarz);
            this.layoutControlItem7 = this.layoutControlGroup1.AddItem("Wystawił", this.Wystawil);
            this.layoutControlItem10 = this.layoutControlGroup1.AddItem(string.Empty, this.Lista);
            this.layoutControlItem11 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Dodaj);
            this.layoutControlItem24 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Modyfikuj);
            this.layoutControlItem12 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Usun);
            this.layoutControlItem23 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_DodajZDokumentu);
            this.layoutControlItem21 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_WykryjKartyEwidencji);
            this.layoutControlItem13 = this.layoutControlGroup1.AddItem(string.Empty, this.Pliki_Lista);
            this.layoutControlItem15 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Pliki_Dodaj);
            this.layoutControlItem17 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Pliki_Pobierz);
            this.layoutControlItem16 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Pliki_Usun);
            this.layoutControlItem14 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Drukuj);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_OK);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.Przycisk_Anuluj);
            foreach (var item in new[] { this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem9, this.layoutControlItem20, this.layoutControlItem8, this.layoutControlItem19, this.layoutControlItem6, this.layoutControlItem7 })
                item.TextVisible = true;

            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            this.Przycisk_Pliki_Dodaj.Click += new System.EventHandler(this.Przycisk_Pliki_Dodaj_Click);
            this.Przycisk_Pliki_Usun.Click += new System.EventHandler(this.Przycisk_Pliki_Usun_Click);
            this.Przycisk_Pliki_Pobierz.Click += new System.EventHandler(this.Przycisk_Pliki_Pobierz_Click);
            this.Przycisk_WykryjKartyEwidencji.Click += new System.EventHandler(this.Przycisk_WykryjKartyEwidencji_Click);
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);
            this.Menu_Drukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Drukuj_Drukuj_ItemClick);
            this.Menu_Drukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Drukuj_PodgladWydruku_ItemClick);
            this.Menu_Drukuj_Szczegolowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Drukuj_Szczegolowy_ItemClick);
            this.MenuDokumentu_PZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDokumentu_PZ_ItemClick);
            // Each Drukowanie submenu holds the template xPMMWZ; its Tag says whether it is previewed.
            foreach (var (menu, podglad) in new[] { (this.MenuDrukowanie_Podglad, true), (this.MenuDrukowanie_Drukuj, false) })
            {
                var element = new DevExpress.XtraBars.BarButtonItem { Caption = "xPMMWZ", Tag = podglad };
                element.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
                menu.ItemLinks.Add(element);
            }

            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(640, 760);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PMM odpady";
            this.Load += new System.EventHandler(this.xPMMOdpady_Okno_Load);
        }
    }
}
