/*
 * Shows the cash registers (xRejestrKasowy) in a grid and serves both for maintaining them and as
 * a picker. WybranyRejestr holds the register chosen by OK, created by Dodaj or removed by Usuń,
 * and a caller such as the cash document list reads it after ShowDialog returns OK. The collection
 * is created and loaded in the Shown handler, and Otworz reloads it and re-applies permissions
 * after each change. Edits go through RejestrKasowy_Okno via EdytujRejestr, and the menus add an
 * import of cash documents and an export of the grid in five file formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Kasa
    {
    public partial class ListaRejestrowKasowych_Okno : DevExpress.XtraEditors.XtraForm
        {
        /// <summary>
        /// Only builds the controls; data are loaded in the Shown handler.
        /// </summary>
        public ListaRejestrowKasowych_Okno()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Reloads Dane, then regenerates the grid columns from the bound object's fields, which
        /// replaces the columns set up at design time on each call. Finally, button availability
        /// follows the user's level and the RejestrKasowy action keys.
        /// </summary>
        public void Otworz()
            {
            Dane.Reload();
            WidokListy.PopulateColumns();

            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskDodaj, "Akcja.RejestrKasowy_Dodaj");
            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskModyfikuj, "Akcja.RejestrKasowy_Modyfikuj");
            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskUsun, "Akcja.RejestrKasowy_Usun");
            }

        /// <summary>
        /// Hidden from debugger views; WybranyRejestr reads and writes it with no checks.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private xRejestrKasowy private_WybranyRejestr = null;
        /// <summary>
        /// Null until something sets it. DodajRejestr sets it after an OK edit,
        /// PrzyciskUsun_ItemClick sets it to the register being deleted, and PrzyciskOK_Click sets
        /// it to the focused row, which is null when nothing is focused.
        /// </summary>
        public xRejestrKasowy WybranyRejestr { get { return this.private_WybranyRejestr; } set { this.private_WybranyRejestr = value; } }

        /// <summary>
        /// A new register, edited in its window (RejestrKasowy_Okno); an empty name or Anuluj adds
        /// nothing.
        /// </summary>
        public void DodajRejestr()
            {
            // The register is created in the session of Dane, so it belongs to the session the
            // list reloads from.
            xRejestrKasowy Rejestr = new xRejestrKasowy(Dane.Session);
            // Only an OK from the edit window makes the new register the selection; after Anuluj,
            // WybranyRejestr is left unchanged.
            if (EdytujRejestr(Rejestr))
                this.WybranyRejestr = Rejestr;
            }

        /// <summary>Edits the focused register in its window.</summary>
        public void ModyfikujRejestr()
            {
            // The pattern test both casts the row and rejects no focus or a row of another type.
            if (!(WidokListy.GetFocusedRow() is xRejestrKasowy Rejestr))
                return;
            // Reloads only after OK, so a cancelled edit leaves the list as it was.
            if (EdytujRejestr(Rejestr))
                Otworz();
            }

        /// <summary>
        /// Shows RejestrKasowy_Okno modally over this form with the given register as its model,
        /// and returns true only for DialogResult.OK. The using block disposes the window whatever
        /// the result.
        /// </summary>
        private bool EdytujRejestr(xRejestrKasowy Rejestr)
            {
            using (RejestrKasowy_Okno Okno = new RejestrKasowy_Okno { xModel = Rejestr })
                return Okno.ShowDialog(this) == DialogResult.OK;
            }

        private void PrzyciskDodaj_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // The list is reloaded after adding, whether or not the register was accepted.
            DodajRejestr();
            Otworz();
            }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            ModyfikujRejestr();
            }

        /// <summary>
        /// Editing by double click needs a user level above 3, as in the cash document list; this
        /// form reads the level from OwnerForm.PoziomRytkownikaEnum.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
            {
            if (OwnerForm.PoziomRytkownikaEnum > 3)
                ModyfikujRejestr();
            else
                RentaRaViaDialog.XtraMessageBox.Show(this,
                    "Nie posiadasz uprawnień do modyfikacji wskazanego dokumentu.\nProsze skontaktować się z Administratorem Systemu.",
                    "Odmowny dostęp do systemu ...", MessageBoxButtons.OK);
            }

        /// <summary>
        /// Runs once the form is shown. It creates FormItems if needed, binds a new collection on
        /// the default XPO session to the grid and loads it through Otworz.
        /// </summary>
        private void ListaRejestrowKasowych_Okno_Shown(object sender, EventArgs e)
            {
            this.StartPosition = FormStartPosition.CenterScreen;
            
            if (FormItems == null)
                FormItems = new OwnerForm.Messages.FormItemsProvider(this);

            Dane = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(xRejestrKasowy));
            Lista.DataSource = Dane;
            Otworz();

            // Users at level 4 or higher get the standard column widths. This runs after Otworz
            // has rebuilt the columns, so the rebuild does not undo it until the next reload.
            if(OwnerForm != null)
                if(OwnerForm.PoziomRytkownikaEnum >= 4)
                    Allemex.Kasa.Raporty.Interfejs_Raportu.Ustaw_Standardowa_Szerokosc_Kolumny(WidokListy);
            }

        /// <summary>
        /// Deletes the focused register after a Yes/No question, writes the deletion with Save and
        /// reloads. WybranyRejestr is set to that register before it is deleted.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if(WidokListy.GetFocusedRow() != null)
                if (RentaRaViaDialog.XtraMessageBox.Show(this,
                                                "Czy chcesz usunac wskazany rejestr ?",
                                                        "Usuwanie wskazanego rejestru",
                                                        System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                    this.WybranyRejestr = (WidokListy.GetFocusedRow() as xRejestrKasowy);
                    if (this.WybranyRejestr != null)
                        {
                        this.WybranyRejestr.Delete();
                        this.WybranyRejestr.Save();

                        Otworz();
                        }
                    }
            }

        /// <summary>
        /// Only reloads; the import handler also calls it after it finishes.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Otworz();
            }

        /// <summary>The cash reports kept for the registers (RejestrKasowy_Raport), on a tab.</summary>
        private void PrzyciskRaportyKasowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Allemex.Program.OtworzOknoNaKarcie(new RejestrKasowy_Raport_ListaOkno());
            }

        /// <summary>
        /// Stores the focused register, or null, before sending ZakonczMenu. PrzyciskOK also
        /// carries DialogResult.OK, so a modal caller sees OK with the value set here.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
            {
            this.WybranyRejestr = (WidokListy.GetFocusedRow() as xRejestrKasowy);
            OwnerForm.WyslijIJZamknijFormePositTemat(new RentaRa.PortalMessage.ZakonczMenu(typeof(ListaRejestrowKasowych_Okno), 1));
            }

        /// <summary>
        /// Same import as in the cash document list: documents are imported for the chosen database
        /// and year, and results or exceptions are shown. The finally block hides the loading
        /// indicator and reloads the registers even after an error.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (FormUpraOptima.ShowDialog() == DialogResult.OK)
                {
                if (FormUpraOptima.Anulowano)
                    {
                    }
                else
                    {
                    try
                        {
                        LoadingShow();
                        using (new OmegaSql.Skarbnik("DokumentKasowy_ImportujZOptimy(" + FormUpraOptima.Baza + ", " + FormUpraOptima.Rok.ToString() + ")"))
                            {
                            string Wynik = DokumentKasowe.ImportujZOptimy(FormUpraOptima.Baza, FormUpraOptima.Rok);
                            if (string.IsNullOrEmpty(Wynik))
                                RentaRaViaDialog.XtraMessageBox.Show(this, "Zaimportowano pomyślnie.\n", "Importowanie zakończone", System.Windows.Forms.MessageBoxButtons.OK);
                            else
                                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Importowanie zakończone StACJAmi", System.Windows.Forms.MessageBoxButtons.OK);
                            }
                        }
                    catch (Exception wyjatek)
                        {
                        RentaRaViaDialog.XtraMessageBox.Show(this, "Wystąpił wyjątek podczas importu.\nProgram zwrócił informację: " + wyjatek.Message, "Importowanie zakończone StACJAmi", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    finally
                        {
                        LoadingHide();
                        PrzyciskOdswiez_ItemClick(null, null);
                        }
                    }
                }
            }

        /// <summary>
        /// The five export handlers share one pattern: a save dialog with a preset name and filter,
        /// then the grid view exports what it currently shows to the chosen file, followed by a
        /// completion message. Cancelling the dialog writes nothing. This handler writes XLS with
        /// default options.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" RejestryKasowe.xls ";
            RentaRa.Filter = "pliki Xls|*.xls|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                WidokListy.ExportToXls(RentaRa.FileName, new DevExpress.XtraPrinting.XlsExportOptions());
                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie rejestrów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// Writes XLSX with default extended options.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" RejestryKasowe.xlsx ";
            RentaRa.Filter = "pliki Xls|*.xlsx|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                WidokListy.ExportToXlsx(RentaRa.FileName, new DevExpress.XtraPrinting.XlsxExportOptionsEx());
                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie rejestrów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// Writes RTF through ExportToRtf, matching its RTF caption.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" RejestryKasowe.rtf ";
            RentaRa.Filter = "pliki Rtf|*.rtf|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                WidokListy.ExportToRtf(RentaRa.FileName);
                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie rejestrów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// Writes DOCX with default options.
        /// </summary>
        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" RejestryKasowe.docx ";
            RentaRa.Filter = "pliki Docx|*.docx|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                WidokListy.ExportToDocx(RentaRa.FileName, new DevExpress.XtraPrinting.DocxExportOptions());
                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie rejestrów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// Writes PDF with default options.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" RejestryKasowe.pdf ";
            RentaRa.Filter = "pliki Xls|*.pdf|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                WidokListy.ExportToPdf(RentaRa.FileName, new DevExpress.XtraPrinting.PdfExportOptions());
                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie rejestrów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// Designer container; Dispose releases it along with the bar manager and the designer's
        /// Dane that were created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        public DevExpress.XtraBars.Bar PasekNarzedzi_Glowny;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        /// <summary>
        /// Replaced in the Shown handler by a collection on the default session; DodajRejestr
        /// creates new registers in that collection's session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskRaportyKasowe;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// Carries DialogResult.OK and is the form's AcceptButton, so Enter acts like clicking it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds the toolbar with its buttons and the Import and Export submenus, and the grid
        /// WidokListy bound to Dane with seven columns that have no field names. It also lays out
        /// the grid above OK and Anuluj, which become the form's Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.PasekNarzedzi_Glowny = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskRaportyKasowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.PasekNarzedzi_Glowny});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.PrzyciskOdswiez,
                this.PrzyciskRaportyKasowe,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF});
            // 
            // PasekNarzedzi_Glowny
            // 
            this.PasekNarzedzi_Glowny.BarName = "Glowny";
            this.PasekNarzedzi_Glowny.DockCol = 0;
            this.PasekNarzedzi_Glowny.DockRow = 0;
            this.PasekNarzedzi_Glowny.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.PasekNarzedzi_Glowny.Text = "Główny";
            this.PasekNarzedzi_Glowny.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.PrzyciskOdswiez,
                this.PrzyciskRaportyKasowe,
                this.MenuImportuj,
                this.MenuEksportuj});
            this.PrzyciskRaportyKasowe.Caption = "Raporty kasowe";
            this.PrzyciskRaportyKasowe.Name = "PrzyciskRaportyKasowe";
            this.PrzyciskRaportyKasowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskRaportyKasowe_ItemClick);
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick_1);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuImportuj_WybranaBaza});
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF});
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_DOC.Caption = "RTF";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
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
            // Dane
            // 
            this.Dane.ObjectType = typeof(xRejestrKasowy);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // ListaRejestrowKasowych_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(784, 500);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaRejestrowKasowych_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rejestry kasowe";
            this.Shown += new System.EventHandler(this.ListaRejestrowKasowych_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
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
