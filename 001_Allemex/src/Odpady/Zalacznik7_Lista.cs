/*
 * Shows the Zalacznik7 records in a multi-select DevExpress grid. The grid is bound to an XPO
 * collection read through the shared AplikacjaHelper.UnitOfWork, showing either every record or
 * only those with Archiwalny false, ordered by Przywoz_Data. Load fills the parameter lookups, the
 * template print menu and the type editor, then makes the first read. Add, edit and copy open the
 * editor form with OdswiezOtwarta as the callback; delete, archive marking and KEO detection
 * commit through the shared unit of work and read the list again. Two special actions write with
 * raw SQL through Polecenie, and the flag buttons share Config.ZestawID with RowStyle, which
 * colours flagged rows.
 */
using Allemex.Dodatki.Interfejs;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB;
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using Typ = Allemex.Odpady.ViewModel.Zalacznik7_Typ;
using AplikacjaHelper = Allemex.Dodatki.AplikacjaHelper;

namespace Allemex.Odpady
{
    public class Zalacznik7_Lista : dsXtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The collection currently bound to the grid; each Odswiez replaces it with a new one, and
        /// the flag handlers pass it to the shared flag helpers.
        /// </summary>
        DevExpress.Xpo.XPCollection Dane;

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_Krajowy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_WystawKopie;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_GenerujUUID;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WykryjKEO;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colKartaEwidencji;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewoznik_1_SrodkiTrancportu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewoznik_2_SrodkiTrancportu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewoznik_3_SrodkiTrancportu;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Ewidencja_Przyjeto;
        /// <summary>
        /// Filled in Load with one item per Zalacznik7_Typ value and used as the editor of the
        /// colTyp_Opis column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn colTypProcesu;
        private DevExpress.XtraGrid.Columns.GridColumn colProcesOdzysku;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colRecykling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colPanstwo_Przywoz;
        private DevExpress.XtraGrid.Columns.GridColumn colPanstwo_Wywoz;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_KonwencjaBazylejska;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Wybrane_EN;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Wybrane_DE;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu_KatalogWE;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_RozlaczKartyEwidencji;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Szablony;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_PPO;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        /// <summary>
        /// Wszystkie and Bieżące are check buttons that their click handlers keep mutually
        /// exclusive; InitializeComponent sets neither Down, so the first read applies no filter
        /// and shows every annex until Bieżące is clicked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;

        public Zalacznik7_Lista()
        {
            InitializeComponent();

            this.Text = Allemex.Dodatki.Nazwy.Odpady.Zalacznik7_Formularz;

            WidokListy.GridControl.UseEmbeddedNavigator = true;
            WidokListy.ColumnPanelRowHeight = Allemex.Dodatki.Interfejs.Warunki.WysokoscNaglowkow;
        }

        /// <summary>
        /// Rebinds the grid to a new collection ordered by Przywoz_Data ascending. Any exception
        /// while building it is swallowed, leaving the previous DataSource in place, and the
        /// finally block always restores the cursor.
        /// </summary>
        /// <summary>The list read again after its editor closed, unless the list is closed by then.</summary>
        private void OdswiezOtwarta()
        {
            // The editor form's Dodaj, Modyfikuj and Kopiuj receive this method instead of
            // Odswiez, so a callback that comes after this window was closed does not rebind a
            // disposed grid.
            if (!IsDisposed) Odswiez();
        }

        private void Odswiez()
        {
            try
            {
                // The grid's edit, add and delete options are switched on before every read;
                // GenerujUUID and RozlaczKartyEwidencji set the same three options before their
                // SQL work.
                WidokListy.OptionsBehavior.Editable = true;
                WidokListy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                WidokListy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // DoEvents lets the wait cursor paint before the collection is built on the UI
                // thread.
                System.Windows.Forms.Application.DoEvents();

                // A fresh collection is built on every read, so the state of the Bieżące button at
                // that moment decides the criterion.
                this.Dane = new DevExpress.Xpo.XPCollection(
                    AplikacjaHelper.UnitOfWork,
                    typeof(Zalacznik7),
                    // Bieżące: the annexes not marked archival; Wszystkie: every annex.
                    MenuWidok_Biezace.Down ? DevExpress.Data.Filtering.CriteriaOperator.Parse("Archiwalny = false") : null,
                    new SortProperty("Przywoz_Data", DevExpress.Xpo.DB.SortingDirection.Ascending)
                );
                this.Lista.DataSource = Dane;
            }
            catch { }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler does nothing while its item is disabled; Dodaj, Modyfikuj and Usun
            // carry the same check.
            if (e.Item.Enabled == true)
                Odswiez();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Dodaj passes 0 as the first argument where Modyfikuj passes the focused row's
            // Identyfikator; the form gets OdswiezOtwarta to read the list again afterwards.
            if (e.Item.Enabled == true)
                Allemex.Odpady.Zalacznik7_Formularz.Dodaj(0, OdswiezOtwarta);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The key is read from the Identyfikator cell of the focused row and unboxed to int;
            // with no focused row the cell value is null and the cast throws. A double-click on
            // the grid also lands here through PerformClick.
            if (e.Item.Enabled == true)
                Allemex.Odpady.Zalacznik7_Formularz.Modyfikuj((int)WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Identyfikator"), OdswiezOtwarta);
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Enabled == true)
            {
                // The focused annex is taken before the question is asked, and it is deleted only
                // on Yes.
                Zalacznik7 Wynik = (Zalacznik7)WidokListy.GetFocusedRow();

                // Button2 (No) is the default, so pressing Enter keeps the record.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Czy na pewno usunąć pozycję?",
                    Allemex.Dodatki.Konfiguracja.Nazwy.Program,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    AplikacjaHelper.UnitOfWork.Delete(Wynik);
                    // CommitChanges writes everything pending in the shared unit of work, not only
                    // this deletion.
                    AplikacjaHelper.UnitOfWork.CommitChanges();
                    Allemex.Dodatki.AplikacjaHelper.InformacjaUWindows("Usunięto wartość");
                }

                // The list is read again whether or not the deletion was confirmed.
                Odswiez();
            }
        }

        private void Zalacznik7_Lista_Load(object sender, EventArgs e)
        {
            // The parameter bases, the template menu and the type editor are all set up first; the
            // list is read only as the last step of Load.
            Allemex.Dodatki.Parametry.Szablony.PobierzBaze(this, "Zalacznik7");
            // Drukuj → Szablony: the user's templates of the annex (Ustawienia → Wydruki, type Załącznik VII), as the annex window lists them.
            Allemex.Dodatki.MagazynWydrukow.GenerujMenu(AplikacjaHelper.UnitOfWork, MenuDrukuj_Szablony, Allemex.Dodatki.TypDokumentu.Zalacznik7, true, Wydruk_ItemClick);
            Allemex.Dodatki.Parametry.Operacje.PobierzBaze(this, "Zalacznik7");
            Allemex.Dodatki.Parametry.Grupy.PobierzBaze(this, "Zalacznik7_Grupa");
            Allemex.Dodatki.Parametry.Gospodarka.PobierzBaze(this, "Zalacznik7_Gospodarka");
            Allemex.Dodatki.Parametry.OdpadyJednostki.PobierzBaze(this, "Zalacznik7");
            Allemex.Dodatki.Parametry.BDO_ProcesOdzysku.PobierzBaze(this, "Zalacznik7");

            Allemex.Dodatki.Parametry.Adresy.PobierzBaze(this, "Zalacznik7_PanstwoPrzywozu");

            // Clear keeps the items from doubling if Load runs again. Each Zalacznik7_Typ value
            // then becomes one item, with its Description from ObrazDlaTypu and its Tag from
            // ImieDlaTypu.
            Edytor_Typ.Items.Clear();
            foreach (Typ en in Enum.GetValues(typeof(Typ)))
            {
                var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Value = en,
                    Description = Allemex.Obywatelskie.MBDO.Przetwarzanie.ObrazDlaTypu(en),
                    Tag = Allemex.Obywatelskie.MBDO.Przetwarzanie.ImieDlaTypu(en)
                };
                Edytor_Typ.Items.Add(item);
            }

            Odswiez();
        }

        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The annex to print is the focused row's Identyfikator; as in Modyfikuj, having no
            // focused row makes the unboxing cast throw.
            int id = (int)WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Identyfikator");
            // The template's name is the clicked item's caption, as the shared template menu gives it.
            string nazwa = e.Item.Caption;

            // Zalacznik7_ModololListy_Drukuj receives the key and the template caption and does
            // the printing.
            Zalacznik7_ModololListy_Drukuj.Drukuj(id, nazwa);
        }

        private void Zalacznik7_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid itself as shown, with its visible columns, filter and sort, rather
            // than an annex template; PodgladWydruku opens the same output as a preview.
            WidokListy.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick raises Modyfikuj's ItemClick, so the enabled check and the key reading
            // there apply to the focused row.
            Przycisk_Modyfikuj.PerformClick();
        }

        private void Przycisk_WystawKopie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused annex nothing happens; the copy is keyed by the annex's Id.
            if (WidokListy.GetFocusedRow() is Zalacznik7 Wzor)
                Allemex.Odpady.Zalacznik7_Formularz.Kopiuj(Wzor.Id, OdswiezOtwarta);
        }

        private void MenuSpecjalne_GenerujUUID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.OptionsBehavior.Editable = true;
            WidokListy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            WidokListy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;

            Polecenie polecenie = new Polecenie(AplikacjaHelper.UnitOfWork);
            // The server's GETDATE() is read once, so every annex stamped in this run carries the
            // same modification time.
            DateTime DataStart = AplikacjaHelper.UnitOfWork.ExecuteScalar<DateTime>("SELECT GETDATE()");

            // The count guards the second query, so with zero rows to prepare no table is read.
            // Rows qualify when Flaga is LIKE 0 and the GUID column is still NULL, so annexes that
            // already have a GUID keep it.
            polecenie.SQL = "SELECT COUNT(*) FROM dbo.Zalacznik7 WHERE Flaga LIKE 0 AND Globalny_IdZawarteWOperacjiGospodarowania IS NULL";
            int liczba_do_przygotowania = Int32.Parse(polecenie.SQLScalarResult());

            if (liczba_do_przygotowania > 0)
            {
                polecenie.SQL = "SELECT Identyfikator FROM dbo.Zalacznik7 WHERE Flaga LIKE 0 AND Globalny_IdZawarteWOperacjiGospodarowania IS NULL";
                System.Data.DataTable dane = polecenie.SQLResultDT();

                foreach (System.Data.DataRow wiersz in dane.Rows)
                {
                    // The identifier comes back boxed as decimal, and unboxing it straight to int
                    // would throw, so it is unboxed as decimal and then converted.
                    int Identyfikator = (int)((decimal)wiersz["Identyfikator"]);
                    Odpady.Zalacznik7 Pozycja = AplikacjaHelper.UnitOfWork.GetObjectByKey<Zalacznik7>(Identyfikator);

                    Pozycja.Modyfikowany = true;
                    Pozycja.ModyfikowanyPrzez = Allemex.Dodatki.AplikacjaHelper.ListaUzytkownikow.Uprawnienia.Uzytkownik.LoginIdentyfikator;
                    Pozycja.Modyfikowano = DataStart;
                    Pozycja.GeneratorDanych = true;

                    Pozycja.Globalny_IdZawarteWOperacjiGospodarowania = System.Guid.NewGuid();
                    Pozycja.Save();
                    // Each annex is committed on its own, so an exception partway through leaves
                    // the earlier rows saved: with three rows and a failure on the second, the
                    // first already has its GUID.
                    AplikacjaHelper.UnitOfWork.CommitChanges();
                }
            }
            Odswiez();
        }

        /// <summary>
        /// The list is read again only when Importuj returns true.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The annexes of another database: one of the same number as a stored one overwrites it.
            if (Allemex.Dodatki.ImportZBazy.Importuj<Zalacznik7>(this, z => z.Numer)) Odswiez();
        }

        /// <summary>The selected annexes without a record card take the latest KEO card of their national code.</summary>
        private void MenuSpecjalne_WykryjKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only annexes with none of the four card links (KEO, KEZSEiE, KEOP, KEOK) get a KEO,
            // looked up in the annex's own session by its national code; ZapiszZaznaczone then
            // saves every selected annex, whether touched or not.
            foreach (var Zalacznik in Zaznaczone().Where(z => z.KEO == null && z.KEZSEiE == null && z.KEOP == null && z.KEOK == null))
                Zalacznik.KEO = xKEO.ZnajdzPoKodzie(Zalacznik.Session, Zalacznik.KodOdpadu_Krajowy);
            ZapiszZaznaczone();
        }

        /// <summary>The annexes of the selected rows.</summary>
        System.Collections.Generic.List<Zalacznik7> Zaznaczone() => WidokListy.GetSelectedRows().Select(w => WidokListy.GetRow(w) as Zalacznik7).Where(z => z != null).ToList();

        /// <summary>The selected annexes stored and the list read again.</summary>
        void ZapiszZaznaczone()
        {
            // Zaznaczone is evaluated again here, so the save covers the rows selected at this
            // moment; all saves go out in one commit before the list is rebound.
            foreach (var Zalacznik in Zaznaczone()) Zalacznik.Save();
            AplikacjaHelper.UnitOfWork.CommitChanges();
            Odswiez();
        }

        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wycofaj only reads the list again.
            this.Odswiez();
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PobierzLubWybierz gets the current set id, the collection and the selection count. A
            // result of -1 ends the handler with nothing flagged, and RowStyle treats the same -1
            // as no colouring.
            Config.ZestawID = Allemex.Dodatki.Interfejs.ZestawIDHelper.PobierzLubWybierz(Config.ZestawID, Dane, this.WidokListy.SelectedRowsCount);

            if (Config.ZestawID == -1)
                return;

            // Config.ZestawID is shared static state: the value chosen here is what RowStyle reads
            // when the rows are painted.
            Allemex.Dodatki.Interfejs.ObslugaFlag.UstawFlage_1Rekord(Dane, Config.ZestawID, WidokListy.SelectedRowsIntCollection(), typeof(Zalacznik7), WidokListy);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Config.ZestawID = Allemex.Dodatki.Interfejs.ZestawIDHelper.PobierzLubWybierz(Config.ZestawID, Dane, this.WidokListy.SelectedRowsCount);

            if (Config.ZestawID == -1)
                return;

            // The same call as in UstawFlage, with false as the last argument.
            Allemex.Dodatki.Interfejs.ObslugaFlag.UstawFlage_1Rekord(Dane, Config.ZestawID, WidokListy.SelectedRowsIntCollection(), typeof(Zalacznik7), WidokListy, false);
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows without an annex come back null from GetRow and are skipped by the test below.
            Zalacznik7 WynikObiektu = (Zalacznik7)WidokListy.GetRow(e.RowHandle);

            if (WynikObiektu != null && Config.ZestawID != -1)
            {
                // A row is coloured when its WielokrotnyWybor entry at the current set index is
                // true; with ZestawID 2, only annexes whose entry 2 is true get KolorFlagiInfo.
                if (WynikObiektu.WielokrotnyWybor[Config.ZestawID] == true)
                {
                    e.Appearance.BackColor = Config.KolorFlagiInfo;
                }
            }
        }

        private void MenuDrukuj_Wybrane_EN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // EN and DE differ only in Drukuj's second argument, 1 here and 0 for DE; the as-cast
            // and ?. skip rows that are not annexes.
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                (WidokListy.GetRow(Wiersz) as Zalacznik7)?.Drukuj(false, 1);
        }

        private void MenuDrukuj_Wybrane_DE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                (WidokListy.GetRow(Wiersz) as Zalacznik7)?.Drukuj(false, 0);
        }

        private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_RozlaczKartyEwidencji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the selection-based actions, this clears the record-card links on every
            // Zalacznik7 row in the table. It uses four UPDATE statements: one for the main card
            // and three for the carriers' cards.
            WidokListy.OptionsBehavior.Editable = true;
            WidokListy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            WidokListy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;

            Polecenie polecenie = new Polecenie(AplikacjaHelper.UnitOfWork);

            // The count is of the card table, not of the annexes: when Zalacznik7_KartaEwidencji
            // is empty nothing is cleared, even if annexes still hold card ids.
            polecenie.SQL = "SELECT COUNT(*) FROM dbo.Zalacznik7_KartaEwidencji";
            int liczba_do_przygotowania = Int32.Parse(polecenie.SQLScalarResult());

            if (liczba_do_przygotowania > 0)
            {
                polecenie.SQL = "UPDATE Zalacznik7 SET KartaEwidencji_ID = NULL";
                polecenie.SQLExecNonQuery();

                polecenie.SQL = "UPDATE Zalacznik7 SET PrzewoznikId_1_KartaEwidencji = NULL";
                polecenie.SQLExecNonQuery();

                polecenie.SQL = "UPDATE Zalacznik7 SET PrzewoznikId_2_KartaEwidencji = NULL";
                polecenie.SQLExecNonQuery();

                polecenie.SQL = "UPDATE Zalacznik7 SET PrzewoznikId_3_KartaEwidencji = NULL";
                polecenie.SQLExecNonQuery();
            }
            Odswiez();
        }

        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Hides the caption of the grid's own row menu; the row's menu (PPO) is shown.
            if (e.MenuType == GridMenuType.Row)
            {
                e.Menu.ShowCaption = false;
                // The context menu opens at the current screen position of the mouse; other menu
                // types, such as the column header menu, are left to the grid.
                MenuKontekstowe.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// A new PPO document of today (as Ewidencja odpadów → PPO opens one) made from the focused
        /// annex: its waste code and kind, quantity and unit, recovery (R) or disposal (D) process,
        /// record card and comment, the annex as its source document (the intake's, PPONumer, which
        /// the window's OK reads).
        /// </summary>
        private void MenuKontekstowe_PPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused annex there is nothing to build the PPO from.
            if (!(WidokListy.GetFocusedRow() is Zalacznik7 Wzor)) return;
            // A separate UnitOfWork holds the new PPO. The annex is loaded again into it by Id
            // because XPO objects may refer only to objects of their own session, and the card
            // references are copied across from it. The window receives the same session.
            var sesja = new UnitOfWork();
            var Zalacznik = sesja.GetObjectByKey<Zalacznik7>(Wzor.Id);
            // ProcesOdzysku is trimmed and then sorted by its first letter: " D10 " becomes "D10"
            // in ProcesD, "R3" goes to ProcesR, and a null or empty value also lands in ProcesR.
            // StartsWith is case-sensitive, so "d10" goes to ProcesR too.
            string Proces = Zalacznik.ProcesOdzysku?.Trim();
            var Dokument = new xPPO(sesja) { DataWystawienia = DateTime.Today, KodOdpadu = Zalacznik.KodOdpadu_Krajowy, RodzajOdpadu = Zalacznik.RodzajOdpadu_Krajowy,
                IloscTowaru = Zalacznik.Ilosc, Jednostka = Zalacznik.Jednostka, KEO = Zalacznik.KEO, KEZSEiE = Zalacznik.KEZSEiE, KEOP = Zalacznik.KEOP, KEOK = Zalacznik.KEOK,
                Komentarz = Zalacznik.Komentarz, IdDokumentuZrodlowego = Zalacznik.Id, TypDokumentuZrodlowego = (int)Allemex.Dodatki.TypDokumentu.Zalacznik7, PPONumer = Zalacznik.Id };
            if (Proces != null && Proces.StartsWith("D")) Dokument.ProcesD = Proces;
            else Dokument.ProcesR = Proces;
            // The window is modal and disposed once it closes; this method commits nothing itself.
            using (var okno = new xPPO_Okno { Sesja = sesja, xModel = Dokument }) okno.ShowDialog(this);
        }

        /// <summary>The selected annexes marked archival (the Bieżące view leaves them out).</summary>
        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After the save the list is read again, so under Bieżące the newly archived annexes
            // drop out of the grid.
            foreach (var Zalacznik in Zaznaczone()) Zalacznik.Archiwalny = true;
            ZapiszZaznaczone();
        }

        /// <summary>The selected annexes' archival mark taken off.</summary>
        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Under Bieżące archived annexes are not listed, so this takes effect only on rows
            // selected under Wszystkie.
            foreach (var Zalacznik in Zaznaczone()) Zalacznik.Archiwalny = false;
            ZapiszZaznaczone();
        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Down is set by hand on both buttons so that only one stays checked; Odswiez reads
            // MenuWidok_Biezace.Down to pick its filter.
            MenuWidok_Wszystkie.Down = true;
            MenuWidok_Biezace.Down = false;
            Odswiez();
        }

        private void MenuWidok_Biezace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MenuWidok_Biezace.Down = true;
            MenuWidok_Wszystkie.Down = false;
            Odswiez();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the BarManager and the context menu, both created with it as their
            // container, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, menus and grid. Only eight columns get a FieldName, caption and
        /// visible index, from Numer at 0 to Komentarz at 7; the rest are created with a name only
        /// and stay hidden. MultiSelect enables the selection that Zaznaczone, the flag actions and
        /// the print actions read. The Szablony submenu is left empty here and filled in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Edytor_Typ = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_WystawKopie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Szablony = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Wybrane_EN = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Wybrane_DE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_GenerujUUID = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_WykryjKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_RozlaczKartyEwidencji = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Biezace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuKontekstowe_PPO = new DevExpress.XtraBars.BarButtonItem();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu_Krajowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzewoznik_1_SrodkiTrancportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzewoznik_2_SrodkiTrancportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzewoznik_3_SrodkiTrancportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Ewidencja_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypProcesu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcesOdzysku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecykling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanstwo_Przywoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanstwo_Wywoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu_KonwencjaBazylejska = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu_KatalogWE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.Przycisk_WystawKopie,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_Szablony,
                this.barSubItem1,
                this.MenuDrukuj_Wybrane_EN,
                this.MenuDrukuj_Wybrane_DE,
                this.MenuEksportuj,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuBDO,
                this.MenuBDO_Wyslij,
                this.MenuBDO_Wycofaj,
                this.MenuSpecjalne,
                this.MenuSpecjalne_GenerujUUID,
                this.MenuSpecjalne_WykryjKEO,
                this.MenuSpecjalne_RozlaczKartyEwidencji,
                this.MenuSpecjalne_Archiwum_Oznacz,
                this.MenuSpecjalne_Archiwum_Usun,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage,
                this.barSubItem2,
                this.MenuWidok_Wszystkie,
                this.MenuWidok_Biezace,
                this.MenuKontekstowe_PPO});
            this.PaskiNarzedzi.MaxItemId = 30;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_WystawKopie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przyciski
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            this.Przycisk_WystawKopie.Caption = "Wystaw kopię";
            this.Przycisk_WystawKopie.Id = 4;
            this.Przycisk_WystawKopie.Name = "Przycisk_WystawKopie";
            this.Przycisk_WystawKopie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_WystawKopie_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Szablony),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 7;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_Szablony.Caption = "Szablony";
            this.MenuDrukuj_Szablony.Id = 8;
            this.MenuDrukuj_Szablony.Name = "MenuDrukuj_Szablony";
            this.barSubItem1.Caption = "Wybrane";
            this.barSubItem1.Id = 9;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Wybrane_EN),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Wybrane_DE)});
            this.MenuDrukuj_Wybrane_EN.Caption = "EN";
            this.MenuDrukuj_Wybrane_EN.Id = 10;
            this.MenuDrukuj_Wybrane_EN.Name = "MenuDrukuj_Wybrane_EN";
            this.MenuDrukuj_Wybrane_EN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Wybrane_EN_ItemClick);
            this.MenuDrukuj_Wybrane_DE.Caption = "DE";
            this.MenuDrukuj_Wybrane_DE.Id = 11;
            this.MenuDrukuj_Wybrane_DE.Name = "MenuDrukuj_Wybrane_DE";
            this.MenuDrukuj_Wybrane_DE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Wybrane_DE_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 12;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 13;
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            this.MenuImportuj_WybranaBaza.Caption = "Wybrana baza";
            this.MenuImportuj_WybranaBaza.Id = 14;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuBDO
            // 
            this.MenuBDO.Caption = "BDO";
            this.MenuBDO.Id = 15;
            this.MenuBDO.Name = "MenuBDO";
            this.MenuBDO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wyslij),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj)});
            this.MenuBDO_Wyslij.Caption = "Wyślij";
            this.MenuBDO_Wyslij.Id = 16;
            this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
            this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.Id = 17;
            this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 18;
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_GenerujUUID),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_WykryjKEO),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_RozlaczKartyEwidencji),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Oznacz),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Usun)});
            this.MenuSpecjalne_GenerujUUID.Caption = "Generuj UUID";
            this.MenuSpecjalne_GenerujUUID.Id = 19;
            this.MenuSpecjalne_GenerujUUID.Name = "MenuSpecjalne_GenerujUUID";
            this.MenuSpecjalne_GenerujUUID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_GenerujUUID_ItemClick);
            this.MenuSpecjalne_WykryjKEO.Caption = "Wykryj KEO";
            this.MenuSpecjalne_WykryjKEO.Id = 20;
            this.MenuSpecjalne_WykryjKEO.Name = "MenuSpecjalne_WykryjKEO";
            this.MenuSpecjalne_WykryjKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_WykryjKEO_ItemClick);
            this.MenuSpecjalne_RozlaczKartyEwidencji.Caption = "Rozłącz karty ewidencji";
            this.MenuSpecjalne_RozlaczKartyEwidencji.Id = 21;
            this.MenuSpecjalne_RozlaczKartyEwidencji.Name = "MenuSpecjalne_RozlaczKartyEwidencji";
            this.MenuSpecjalne_RozlaczKartyEwidencji.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_RozlaczKartyEwidencji_ItemClick);
            this.MenuSpecjalne_Archiwum_Oznacz.Caption = "Oznacz archiwum";
            this.MenuSpecjalne_Archiwum_Oznacz.Id = 22;
            this.MenuSpecjalne_Archiwum_Oznacz.Name = "MenuSpecjalne_Archiwum_Oznacz";
            this.MenuSpecjalne_Archiwum_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwum_Usun.Caption = "Usuń archiwum";
            this.MenuSpecjalne_Archiwum_Usun.Id = 23;
            this.MenuSpecjalne_Archiwum_Usun.Name = "MenuSpecjalne_Archiwum_Usun";
            this.MenuSpecjalne_Archiwum_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Usun_ItemClick);
            // 
            // Flagi
            // 
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 24;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 25;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Widok";
            this.barSubItem2.Id = 26;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Biezace)});
            this.MenuWidok_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 27;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_Biezace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_Biezace.Caption = "Bieżące";
            this.MenuWidok_Biezace.Id = 28;
            this.MenuWidok_Biezace.Name = "MenuWidok_Biezace";
            this.MenuWidok_Biezace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Biezace_ItemClick);
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe_PPO.Caption = "PPO";
            this.MenuKontekstowe_PPO.Id = 29;
            this.MenuKontekstowe_PPO.Name = "MenuKontekstowe_PPO";
            this.MenuKontekstowe_PPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKontekstowe_PPO_ItemClick);
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuKontekstowe_PPO)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            // 
            // barDockControls
            // 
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
            // 
            // Edytor_Typ
            // 
            this.Edytor_Typ.AutoHeight = false;
            this.Edytor_Typ.Name = "Edytor_Typ";
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Typ });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNumer,
                this.colNazwaOdpadow,
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.colDataWystawienia,
                this.colKodOdpadu_Krajowy,
                this.colTyp_Opis,
                this.colJednostka,
                this.colIlosc,
                this.colKartaEwidencji,
                this.colPrzewoznik_1_SrodkiTrancportu,
                this.colPrzewoznik_2_SrodkiTrancportu,
                this.colPrzewoznik_3_SrodkiTrancportu,
                this.colBDO_Ewidencja_Przyjeto,
                this.colTypProcesu,
                this.colProcesOdzysku,
                this.colNazwa,
                this.colRecykling,
                this.gridColumn7,
                this.colPanstwo_Przywoz,
                this.colPanstwo_Wywoz,
                this.colKodOdpadu_KonwencjaBazylejska,
                this.gridColumn8,
                this.colKomentarz,
                this.colFlaga,
                this.colKodOdpadu_KatalogWE});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // columns
            // 
            this.colNumer.Name = "colNumer";
            this.colNazwaOdpadow.Name = "colNazwaOdpadow";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn6.Name = "gridColumn6";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colKodOdpadu_Krajowy.Name = "colKodOdpadu_Krajowy";
            this.colTyp_Opis.ColumnEdit = this.Edytor_Typ;
            this.colTyp_Opis.Name = "colTyp_Opis";
            this.colJednostka.Name = "colJednostka";
            this.colIlosc.Name = "colIlosc";
            this.colKartaEwidencji.Name = "colKartaEwidencji";
            this.colPrzewoznik_1_SrodkiTrancportu.Name = "colPrzewoznik_1_SrodkiTrancportu";
            this.colPrzewoznik_2_SrodkiTrancportu.Name = "colPrzewoznik_2_SrodkiTrancportu";
            this.colPrzewoznik_3_SrodkiTrancportu.Name = "colPrzewoznik_3_SrodkiTrancportu";
            this.colBDO_Ewidencja_Przyjeto.Name = "colBDO_Ewidencja_Przyjeto";
            this.colTypProcesu.Name = "colTypProcesu";
            this.colProcesOdzysku.Name = "colProcesOdzysku";
            this.colNazwa.Name = "colNazwa";
            this.colRecykling.Name = "colRecykling";
            this.gridColumn7.Name = "gridColumn7";
            this.colPanstwo_Przywoz.Name = "colPanstwo_Przywoz";
            this.colPanstwo_Wywoz.Name = "colPanstwo_Wywoz";
            this.colKodOdpadu_KonwencjaBazylejska.Name = "colKodOdpadu_KonwencjaBazylejska";
            this.gridColumn8.Name = "gridColumn8";
            this.colKomentarz.Name = "colKomentarz";
            this.colFlaga.Name = "colFlaga";
            this.colKodOdpadu_KatalogWE.Name = "colKodOdpadu_KatalogWE";
            // The columns the list shows: their fields and captions, in this order.
            int kolejna = 0;
            foreach (var (kolumna, pole, napis) in new[] { (this.colNumer, "Numer", "Numer"), (this.colDataWystawienia, "DataWystawienia", "Data wystawienia"), (this.colKodOdpadu_Krajowy, "KodOdpadu_Krajowy", "Kod odpadu"),
                (this.colNazwaOdpadow, "NazwaOdpadow", "Nazwa odpadów"), (this.colIlosc, "Ilosc", "Ilość"), (this.colJednostka, "Jednostka", "Jm"), (this.colKartaEwidencji, "KartaEwidencji", "Karta ewidencji"), (this.colKomentarz, "Komentarz", "Komentarz") })
            {
                kolumna.FieldName = pole;
                kolumna.Caption = napis;
                kolumna.VisibleIndex = kolejna++;
                kolumna.Visible = true;
            }
            // 
            // Zalacznik7_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Zalacznik7_Lista";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Zalacznik7_Lista_FormClosing);
            this.Load += new System.EventHandler(this.Zalacznik7_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
