/*
 * A list window for receipts (Paragon objects) that loads them through XPO from BAZA.Sesja into a
 * read-only DevExpress grid. Toolbar handlers act on the focused or selected receipts: add and
 * modify through the Paragon_Wpisz dialog, delete after a right check and a confirmation, cancel,
 * print or preview, export to Subiekt GT, and issue an invoice after changing vehicle states. Most
 * handlers end by calling Odswiez, which builds a new collection, swaps it into the grid and tries
 * to keep the focused receipt. Typing in the grid swaps in a filtered collection instead, and it
 * stays until the next Odswiez.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;


using Allemex.Dodatki;
using Allemex.Odpady.DemontazPojazdow;
using InsERT;

namespace Allemex.Odpady
{
    /// <summary>
    /// The form works on the shared BAZA.Sesja and the logged-in Program.Status_Operator; every
    /// change goes through dialogs or handlers, never through grid cells.
    /// </summary>
    public class Paragon_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// The designer binds the grid to this collection, but Odswiez and the key search each
        /// replace it with a new one, so after either call it holds whatever the grid is showing.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn colSuma;
        private DevExpress.XtraBars.BarButtonItem Przycisk_AnulujDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Faktura;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SubiektGT;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPlatnosci_Nazwa;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_RaportDobowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWydrukowano;
        private DevExpress.XtraGrid.Columns.GridColumn colWystawionoFakture;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFaktury;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulowano;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulowano_Data;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;

        public Paragon_Lista()
        {
            InitializeComponent();
            // In-place cell editing is off, so a receipt is only changed through the Modyfikuj
            // dialog, which a double-click also opens.
            WidokListy.OptionsBehavior.Editable = false;
            // Eksportuj → Lista: the list as shown, to a file of the format picked.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj_Lista, Lista);
        }

        /// <summary>
        /// Rebuilds the grid's source from scratch rather than reloading the existing collection,
        /// and restores focus on the same receipt when it can be found again.
        /// </summary>
        void Odswiez()
        {
            // The collection is created with an AndOperator that has no operands as its criteria.
            DevExpress.Xpo.XPCollection DaneLok = new DevExpress.Xpo.XPCollection(BAZA.Sesja, typeof(Paragon), new DevExpress.Data.Filtering.AndOperator());
            DaneLok.Session = BAZA.Sesja;
            // Loading is held off until it is switched back on for Reload below, so the rows are
            // fetched once, at a point this method controls.
            DaneLok.LoadingEnabled = false;

            DaneLok.LoadingEnabled = true;
            DaneLok.Reload();

            object Focus;

            // The focused receipt is captured before the source is swapped, and the column filters
            // are cleared, because the old row handle means nothing once the new collection is
            // bound.
            if (WidokListy.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                Focus = WidokListy.GetFocusedRow();
                WidokListy.ClearColumnsFilter();
            }
            else
                Focus = null;

            Dane = DaneLok;
            Lista.DataSource = Dane;

            if (Focus != null)
            {
                // FindRow returns a negative handle when the object is not in the new source, for
                // example after it was deleted, so focus is then cleared rather than set to that
                // handle.
                int Index = WidokListy.FindRow(Focus);

                if (Index >= 0)
                    WidokListy.FocusedRowHandle = Index;
                else
                    WidokListy.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;    // DataSource odświeżony

            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }

        /// <summary>
        /// Creates the receipt in BAZA.Sesja with the current operator, hands it to Paragon_Wpisz,
        /// and refreshes the list only when the dialog returns OK.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Paragon xParagon = new Paragon(BAZA.Sesja);

            xParagon.ParOperator = Program.Status_Operator;

            Paragon_Wpisz xParagon_Wpisz = new Paragon_Wpisz();

            xParagon_Wpisz.xModel = xParagon;
            xParagon_Wpisz.Text = "Dodaj Paragon";

            // nazwy przycisków
            xParagon_Wpisz.layoutControlItem31.Text = "Dodaj i zamknij";

            if (xParagon_Wpisz.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }

        /// <summary>
        /// Edits the focused receipt object itself, not a copy; it is also called from the
        /// double-click handler with null event args, which this method never reads.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            Paragon xParagon = (Paragon)WidokListy.GetFocusedRow();

            Paragon_Wpisz xParagon_Wpisz = new Paragon_Wpisz();

            xParagon_Wpisz.xModel = xParagon;
            xParagon_Wpisz.Text = "Modyfikuj paragon";

            // nazwy przycisków
            xParagon_Wpisz.layoutControlItem31.Text = "Zapisz i zamknij";

            if (xParagon_Wpisz.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // Deletion needs full right 302; without it the user gets a message and nothing is
            // deleted.
            if (!Program.Uprawnienia_SprawdzUprawnieniePelneNr(302))
            {
                XtraMessageBox.Show("Brak uprawnień do usuwania paragonu.", "Uwaga");

                return;
            }

            // The confirmation text depends on the selection count; with 3 rows selected it reads
            // "Zaznaczono 3 paragonów..." and a single No cancels the whole deletion.
            if (WidokListy.SelectedRowsCount == 1)
            {
                if (XtraMessageBox.Show("Czy potwierdzasz chęć usunięcia paragonu?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            else
            {
                if (XtraMessageBox.Show("Zaznaczono " + WidokListy.SelectedRowsCount.ToString() + " paragonów. Czy potwierdzasz chęć usunięcia wszystkich zaznaczonych paragonów?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }


            // Row handles are taken before any deletion, and each receipt is deleted and saved on
            // its own, so one failure is shown and logged while the loop goes on to the rest.
            int[] xa = WidokListy.GetSelectedRows();
            Paragon xParagon = null;

            for (int i = 0; i < xa.Length; i++)
            {
                xParagon = (Paragon)WidokListy.GetRow(xa[i]);
				
				try
				{
					xParagon.Delete();
					xParagon.Session.Save(xParagon);
				}
				catch (System.Exception exc)
				{
					XtraMessageBox.Show(exc.Message, "Uwaga - wystąpił błąd",MessageBoxButtons.OK, MessageBoxIcon.Error);
					Allemex.Dodatki.Log_.Error("Wystąpił błąd podczas usuwania paragonu.", exc);
				}
            }

            // The Warn log entry is written once per click, including when some deletions failed.
            Odswiez();
            Allemex.Dodatki.Log_.Warn("Usuwanie paragonu - " + Program.Status_Operator.Nazwa + ", SID = " + Program.Status_SIDNR + ", Wymiar = " + Program.Status_Wymiar + ", Stacja = " + Program.Status_Stacja);

            // xParagon holds the last receipt of the loop, so with several selected only that one
            // is written to the Log_Log audit entry.
            if (xParagon != null)
                Allemex.Dodatki.BLogika.Log_Log("Paragon", "Usuwanie", xParagon.Numer + "/" + xParagon.Wymiar + "-" + xParagon.Stacja + "/" + xParagon.Rok.ToString() + " z dnia " + xParagon.DataWystawienia);
        }

        private void Paragon_Lista_Load(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        private void Przycisk_AnulujDrukowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Prints every selected receipt, as a preview or directly depending on
        /// ParagonSetowanie.PodgladWydruku, and in both cases sets Wydrukowano and saves it; an
        /// empty selection does nothing.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Paragon xParagon;
            
            int[] xa = WidokListy.GetSelectedRows();

            for (int i = 0; i < xa.Length; i++)
            {
                xParagon = (Paragon)WidokListy.GetRow(xa[i]);

                if (Program.ParagonSetowanie.PodgladWydruku)
                    Paragon_Wydruk.PodgladDrukuj(xParagon);
                else
                    Paragon_Wydruk.Drukuj(xParagon);
				
				// zmiana wydrukowano
				xParagon.Wydrukowano = true;
				xParagon.Save();
            }
        }

        /// <summary>
        /// Previews only the focused receipt and leaves its Wydrukowano flag as it is.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Paragon xParagon = (Paragon)WidokListy.GetFocusedRow();

            Paragon_Wydruk.PodgladDrukuj(xParagon);
        }

        private void MenuSpecjalne_Faktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // The right check (310) and the already-invoiced check apply only when the clicked item
            // is this menu item (the click's sender is the bar manager, so the item comes from e).
            if (e.Item == MenuSpecjalne_Faktura)
            {
                if (Program.Uprawnienia_SprawdzUprawnieniePelneNr(310) == false) return;
            }

            // For this menu item, a receipt that already has WystawionoFakture set stops here,
            // before any vehicle state is changed.
            Paragon xParagon = (Paragon)WidokListy.GetFocusedRow();

            if (e.Item == MenuSpecjalne_Faktura)
                if (xParagon.WystawionoFakture == true) return;


            // Zmiana stanów wszystkich pojazdów na OddanoRozliczonoPrzezStacje

            Paragon_UstawStanPojazdow.UstawStanPojazdow(Paragon_UstawStanPojazdow.Akcja.Rozliczenie, xParagon);


            // Refresh
            Odswiez();


            // Otwieranie okna Wystaw Fakturę

            Fakturowanie Faktura = new Allemex.Odpady.Fakturowanie();

            // The invoice window is opened without blocking, after the list refresh, so the list
            // does not show what happens during invoicing until it is refreshed again.
            Faktura.xParagon = xParagon;
            Faktura.Type = EditorFormType.Paragon;

            Faktura.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[9].Width = 50;

            Faktura.Text = "Wystaw fakturę";

            Faktura.NowaFakturaszczegoly.TextGridControl = "Nowa faktura - szczegóły =>";

            Faktura.Show();
        }

        /// <summary>
        /// Passes the focused receipt into the export dialog's model and clears the dialog's log
        /// before it is shown modally.
        /// </summary>
        private void MenuEksportuj_SubiektGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            Paragon xParagon = (Paragon)WidokListy.GetFocusedRow();

            Paragon_Eksport_SubiektGT xParagon_Eksport_SubiektGT = new Paragon_Eksport_SubiektGT();

            xParagon_Eksport_SubiektGT.xModel.xParagon = xParagon;

            xParagon_Eksport_SubiektGT.WyczyscLog();

            xParagon_Eksport_SubiektGT.ShowDialog();
        }

        /// <summary>
        /// The choice of day and the printing are both left to Paragon_Wydruk.
        /// </summary>
        private void MenuDrukuj_RaportDobowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Paragon_Wydruk.DrukujRaportDobowy_WyborDnia();
        }

        private void Paragon_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// SzukajKlawiatura turns the key press into a search text or returns null, in which case
        /// the key is ignored.
        /// </summary>
        private void WidokListy_KeyDown(object sender, KeyEventArgs e)
        {
            string SzukajTekst = Allemex.Dodatki.BKlawiatura.SzukajKlawiatura(WidokListy, e);

            if (SzukajTekst == null)
                return;

            // This collection is built without passing BAZA.Sesja, unlike the one in Odswiez.
            XPCollection Xpc = new XPCollection(typeof(Paragon));

            Xpc.LoadingEnabled = false;
            // One text is matched with LIKE against Numer, CCech and CRej, and is also converted
            // to a DateTime value to compare for equality with DataWystawienia.
            Xpc.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer LIKE ? OR CCech LIKE ? OR CRej LIKE ? OR DataWystawienia = ?", SzukajTekst, SzukajTekst, SzukajTekst, Allemex.Dodatki.BDane.Xpo_ValueOfString_ForCriteria(typeof(DateTime), SzukajTekst));
            Xpc.LoadingEnabled = true;

            Dane = Xpc;
            Lista.DataSource = Dane;

        }

        /// <summary>
        /// Marks the focused receipt as cancelled with the operator and the current time, saves it,
        /// and only then resets the states of its vehicles through the Anulowanie action.
        /// </summary>
        private void Przycisk_Anuluj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            Paragon xParagon = (Paragon)WidokListy.GetFocusedRow();


            if (XtraMessageBox.Show("Czy potwierdzasz chęć anulowania paragonu?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;


            // Anulowanie paragonu
            xParagon.Anulowano = true;
            xParagon.AnulowanoOperator = Program.Status_Operator;
            xParagon.Anulowano_Data = DateTime.Now;
            xParagon.Save();

            // Zmiana stanów wszystkich pojazdów na WystawionoParagon      

            Paragon_UstawStanPojazdow.UstawStanPojazdow(Paragon_UstawStanPojazdow.Akcja.Anulowanie, xParagon);


            // Refresh
            Odswiez();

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
        /// The grid view allows multi-select, which the delete and print handlers rely on through
        /// GetSelectedRows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.Przycisk_Anuluj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_AnulujDrukowanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_RaportDobowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_SubiektGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_Faktura = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPlatnosci_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydrukowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWystawionoFakture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulowano_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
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
                this.Przycisk_Anuluj,
                this.Przycisk_AnulujDrukowanie,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_RaportDobowy,
                this.MenuEksportuj,
                this.MenuEksportuj_SubiektGT,
                this.MenuEksportuj_Lista,
                this.MenuSpecjalne,
                this.MenuSpecjalne_Faktura,
                this.barSubItem1});
            this.PaskiNarzedzi.MaxItemId = 16;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Anuluj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.Caption = "Anuluj paragon";
            this.Przycisk_Anuluj.Id = 4;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Anuluj_ItemClick);
            // 
            // Przycisk_AnulujDrukowanie
            // 
            this.Przycisk_AnulujDrukowanie.Caption = "Anuluj drukowanie";
            this.Przycisk_AnulujDrukowanie.Id = 5;
            this.Przycisk_AnulujDrukowanie.Name = "Przycisk_AnulujDrukowanie";
            this.Przycisk_AnulujDrukowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_AnulujDrukowanie_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 6;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_RaportDobowy, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_AnulujDrukowanie, true)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 7;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 8;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_RaportDobowy
            // 
            this.MenuDrukuj_RaportDobowy.Caption = "Raport dobowy";
            this.MenuDrukuj_RaportDobowy.Id = 9;
            this.MenuDrukuj_RaportDobowy.Name = "MenuDrukuj_RaportDobowy";
            this.MenuDrukuj_RaportDobowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_RaportDobowy_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 10;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_SubiektGT),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Lista, true)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_SubiektGT
            // 
            this.MenuEksportuj_SubiektGT.Caption = "Subiekt GT";
            this.MenuEksportuj_SubiektGT.Id = 11;
            this.MenuEksportuj_SubiektGT.Name = "MenuEksportuj_SubiektGT";
            this.MenuEksportuj_SubiektGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SubiektGT_ItemClick);
            // 
            // MenuEksportuj_Lista
            // 
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.MenuEksportuj_Lista.Id = 12;
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 13;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Faktura)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_Faktura
            // 
            this.MenuSpecjalne_Faktura.Caption = "Wystaw fakturę";
            this.MenuSpecjalne_Faktura.Id = 14;
            this.MenuSpecjalne_Faktura.Name = "MenuSpecjalne_Faktura";
            this.MenuSpecjalne_Faktura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Faktura_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Inne";
            this.barSubItem1.Id = 15;
            this.barSubItem1.Name = "barSubItem1";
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
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Paragon);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNumer,
                this.colDataWystawienia,
                this.gridColumn3,
                this.colZaplacono,
                this.colSuma,
                this.colFormaPlatnosci_Nazwa,
                this.colWydrukowano,
                this.colWystawionoFakture,
                this.colNumerFaktury,
                this.colAnulowano,
                this.colAnulowano_Data});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WidokListy_KeyDown);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nr rejestracyjny";
            this.gridColumn3.FieldName = "CRej";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // colZaplacono
            // 
            this.colZaplacono.Caption = "Zapłacono";
            this.colZaplacono.FieldName = "Zaplacono";
            this.colZaplacono.Name = "colZaplacono";
            this.colZaplacono.Visible = true;
            this.colZaplacono.VisibleIndex = 3;
            // 
            // colSuma
            // 
            this.colSuma.Caption = "Suma";
            this.colSuma.FieldName = "Suma";
            this.colSuma.Name = "colSuma";
            this.colSuma.Visible = true;
            this.colSuma.VisibleIndex = 4;
            // 
            // colFormaPlatnosci_Nazwa
            // 
            this.colFormaPlatnosci_Nazwa.Caption = "Forma płatności";
            this.colFormaPlatnosci_Nazwa.FieldName = "FormaPlatnosci.Nazwa";
            this.colFormaPlatnosci_Nazwa.Name = "colFormaPlatnosci_Nazwa";
            this.colFormaPlatnosci_Nazwa.Visible = true;
            this.colFormaPlatnosci_Nazwa.VisibleIndex = 5;
            // 
            // colWydrukowano
            // 
            this.colWydrukowano.Caption = "Wydrukowano";
            this.colWydrukowano.FieldName = "Wydrukowano";
            this.colWydrukowano.Name = "colWydrukowano";
            this.colWydrukowano.Visible = true;
            this.colWydrukowano.VisibleIndex = 6;
            // 
            // colWystawionoFakture
            // 
            this.colWystawionoFakture.Caption = "Wystawiono fakturę";
            this.colWystawionoFakture.FieldName = "WystawionoFakture";
            this.colWystawionoFakture.Name = "colWystawionoFakture";
            this.colWystawionoFakture.Visible = true;
            this.colWystawionoFakture.VisibleIndex = 7;
            // 
            // colNumerFaktury
            // 
            this.colNumerFaktury.Caption = "Numer faktury";
            this.colNumerFaktury.FieldName = "NumerFaktury";
            this.colNumerFaktury.Name = "colNumerFaktury";
            this.colNumerFaktury.Visible = true;
            this.colNumerFaktury.VisibleIndex = 8;
            // 
            // colAnulowano
            // 
            this.colAnulowano.Caption = "Anulowano";
            this.colAnulowano.FieldName = "Anulowano";
            this.colAnulowano.Name = "colAnulowano";
            this.colAnulowano.Visible = true;
            this.colAnulowano.VisibleIndex = 9;
            // 
            // colAnulowano_Data
            // 
            this.colAnulowano_Data.Caption = "Data anulowania";
            this.colAnulowano_Data.FieldName = "AnulowanoData";
            this.colAnulowano_Data.Name = "colAnulowano_Data";
            this.colAnulowano_Data.Visible = true;
            this.colAnulowano_Data.VisibleIndex = 10;
            // 
            // Paragon_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Paragon_Lista";
            this.Text = "Paragony";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Paragon_Lista_FormClosing);
            this.Load += new System.EventHandler(this.Paragon_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
