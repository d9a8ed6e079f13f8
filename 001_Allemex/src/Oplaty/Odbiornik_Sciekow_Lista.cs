/*
 * Shows the sewage receivers (Scieki_Odbiornik) whose Nazwa is not empty in a grid, and lets the
 * user add, edit, delete, refresh, print and export them. It also works as a picker: when closed
 * with OK, it returns the focused receiver through Odbiornik. Load binds Dane, built by
 * Scieki_Odbiornik.GenerujListe on the shared Baza.Sesja, to the grid. Adding and editing open
 * Scieki_Odbiornik_Okno on one object and, on OK, save that object and commit the session. Each
 * export handler follows the same path: ask for a file name, export the grid as it is laid out,
 * then offer to open the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Allemex.Oplaty
{
    public class Odbiornik_Sciekow_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        /// <summary>
        /// Grid used for display, export and printing, so the column layout, sort and filter it
        /// shows are what end up in the file.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Main view of Lista; the row handles, selection and focus that every handler relies on
        /// come from it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        /// <summary>
        /// Collection bound to Lista. Load replaces the designer instance with the filtered list,
        /// and Dodaj and Odswiez then work on that new instance.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_Ulica;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_KodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres_Miasto;
        /// <summary>Hidden Id column: Dodaj and Modyfikuj find the row through Columns["Id"], as the parking list does.</summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;

        /// <summary>
        /// Receiver picked when the form closes through OK; only Przycisk_OK_Click writes it.
        /// </summary>
        public Scieki_Odbiornik Odbiornik { get; set; }
        public Odbiornik_Sciekow_Lista()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs after the designer has bound the empty Dane. The new collection holds only
        /// receivers with a non-empty Nazwa. Dane is reassigned before the grid is rebound so that
        /// later Add and Reload calls reach the collection the grid shows.
        /// </summary>
        private void Odbiornik_Sciekow_Lista_Load(object sender, EventArgs e)
        {
            Dane = new XPCollection(Scieki_Odbiornik.GenerujListe(Baza.Sesja));
            Lista.DataSource = Dane;
        }
        /// <summary>
        /// Creates a receiver in Baza.Sesja and lets the user fill it in Scieki_Odbiornik_Okno. The
        /// object is saved and committed only on OK. Grid editing is off while the dialog is open
        /// and is switched back on whatever the dialog returns.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                Scieki_Odbiornik_Okno Formularz = new Scieki_Odbiornik_Okno();
                Scieki_Odbiornik OdbiornikSciekow = new Scieki_Odbiornik(Baza.Sesja);
                Formularz.Odbiornik = OdbiornikSciekow;

                WidokListy.OptionsBehavior.Editable = false;

                if (Formularz.ShowDialog(this) == DialogResult.OK)
                {
                    OdbiornikSciekow.Save();
                    Baza.Sesja.CommitChanges();
                    // The list holds the receivers read when it opened: the new one joins it.
                    Dane.Add(OdbiornikSciekow);
                    WidokListy.FocusedRowHandle = WidokListy.LocateByValue(WidokListy.Columns["Id"].FieldName, OdbiornikSciekow.Id);
                }

                WidokListy.OptionsBehavior.Editable = true;
            }
        }
        /// <summary>
        /// Edits the first selected row in place: on OK the dialog writes its fields straight into
        /// the bound object, which is then saved and the session committed. Returns at once when no
        /// row is selected. Neither sender nor e is read, so WidokListy_DoubleClick can call it
        /// with nulls.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.GetSelectedRows().Length == 0)
                return;
            {
                Scieki_Odbiornik_Okno Formularz = new Scieki_Odbiornik_Okno();
                int RecordHandle = WidokListy.GetSelectedRows()[0];
                Scieki_Odbiornik OdbiornikSciekow = (Scieki_Odbiornik)WidokListy.GetRow(RecordHandle);
                Formularz.Odbiornik = OdbiornikSciekow;

                WidokListy.OptionsBehavior.Editable = false;

                if (Formularz.ShowDialog(this) == DialogResult.OK)
                {
                    OdbiornikSciekow.Save();
                    Baza.Sesja.CommitChanges();
                    // Sorting the hidden Id column descending puts the highest Ids first; the
                    // edited row is then found again by its Id and focused.
                    WidokListy.Columns["Id"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    WidokListy.FocusedRowHandle = WidokListy.LocateByValue(WidokListy.Columns["Id"].FieldName, OdbiornikSciekow.Id);
                }

                WidokListy.OptionsBehavior.Editable = true;
            }
        }
        /// <summary>
        /// Forwards a double-click to Modyfikuj only when the focused handle is a data row, not a
        /// group or other special row handle.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            {
                if (WidokListy.IsDataRow(WidokListy.FocusedRowHandle))
                {
                    Przycisk_Modyfikuj_ItemClick(null, null);
                }
            }
        }
        /// <summary>
        /// Asks for confirmation, naming the focused row's Nazwa, with No as the default button. On
        /// Yes it deletes the first selected receiver and commits at once. The focused row handle
        /// is kept in Nr and restored after the commit, so focus stays at the same position in the
        /// list rather than on a particular receiver.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.GetSelectedRows().Length == 0)
                return;
            {
                if (XtraMessageBox.Show("Czy na pewno usunąć odbiorcę ścieków \"" + WidokListy.GetFocusedRowCellValue("Nazwa") + "\"?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    WidokListy.OptionsBehavior.Editable = false;

                    int RecordHandle = WidokListy.GetSelectedRows()[0];
                    Scieki_Odbiornik OdbiornikSciekow = (Scieki_Odbiornik)WidokListy.GetRow(RecordHandle);
                    int Nr = WidokListy.FocusedRowHandle;
                    OdbiornikSciekow.Delete();
                    Baza.Sesja.CommitChanges();
                    WidokListy.FocusedRowHandle = Nr;

                    WidokListy.OptionsBehavior.Editable = true;
                }
            }
        }
        /// <summary>
        /// Exports the grid to .xls as displayed, with the sheet named after the form's title;
        /// nothing is written if the save dialog is cancelled. OverwritePrompt makes the dialog ask
        /// before replacing an existing file. On Yes, the saved file's path is handed to
        /// Process.Start.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.AddExtension = true;
                Okno.FileName = "Lista obiorców ścieków";
                Okno.Filter = "MS Excel (*.xls)|*.xls";
                Okno.FilterIndex = 1;
                Okno.OverwritePrompt = true;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    XlsExportOptionsEx Opcje = new XlsExportOptionsEx();
                    Opcje.ExportType = ExportType.WYSIWYG;
                    Opcje.SheetName = this.Text;

                    Lista.ExportToXls(Okno.FileName, Opcje);

                    if (XtraMessageBox.Show("Zapisano plik \"" + Okno.FileName + "\". Czy chcesz go otworzyć?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        System.Diagnostics.Process.Start(Okno.FileName);
                }
            }
        }
        /// <summary>
        /// Same path as the .xls export, but writes .xlsx and leaves print margins out of the
        /// sheet.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.AddExtension = true;
                Okno.FileName = "Lista obiorców ścieków";
                Okno.Filter = "MS Excel (*.xlsx)|*.xlsx";
                Okno.FilterIndex = 1;
                Okno.OverwritePrompt = true;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    XlsxExportOptionsEx Opcje = new XlsxExportOptionsEx();
                    Opcje.ExportType = ExportType.WYSIWYG;
                    Opcje.SheetName = this.Text;
                    Opcje.ShowPrintMargins = false;

                    Lista.ExportToXlsx(Okno.FileName, Opcje);
                    {
                        if (XtraMessageBox.Show("Zapisano plik \"" + Okno.FileName + "\". Czy chcesz go otworzyć?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(Okno.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Same path as the other exports, writing a PDF/A-2b file that does not show a print
        /// dialog when opened.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.AddExtension = true;
                Okno.FileName = "Lista obiorców ścieków";
                Okno.Filter = "Dokumenty PDF (*.pdf)|*.pdf";
                Okno.FilterIndex = 1;
                Okno.OverwritePrompt = true;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    PdfExportOptionsEx Opcje = new PdfExportOptionsEx();
                    Opcje.ExportType = ExportType.WYSIWYG;
                    Opcje.ShowPrintDialogOnOpen = false;
                    Opcje.PdfACompatibility = PdfACompatibility.PdfA2b;

                    Lista.ExportToPdf(Okno.FileName, Opcje);
                    {
                        if (XtraMessageBox.Show("Zapisano plik \"" + Okno.FileName + "\". Czy chcesz go otworzyć?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(Okno.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Both print items call Wydruki.Drukowanie.DrukujListe with the grid and the form's title;
        /// they differ only in the first argument, which the preview item passes as true.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruki.Drukowanie.DrukujListe(false, Lista, this.Text, "");
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruki.Drukowanie.DrukujListe(true, Lista, this.Text, "");
        }
        /// <summary>
        /// The as cast leaves Odbiornik null when the focused row is not a Scieki_Odbiornik, and
        /// the form still closes with OK.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The focused receiver is the one picked.
            Odbiornik = WidokListy.GetFocusedRow() as Scieki_Odbiornik;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Same path as the other exports, writing a Word .doc file with no sheet name or margin
        /// options.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.AddExtension = true;
                Okno.FileName = "Lista obiorców ścieków";
                Okno.Filter = "MS Word (*.doc)|*.doc";
                Okno.FilterIndex = 1;
                Okno.OverwritePrompt = true;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    DocExportOptionsEx Opcje = new DocExportOptionsEx();
                    Opcje.ExportType = ExportType.WYSIWYG;

                    Lista.ExportToDoc(Okno.FileName, Opcje);
                    {
                        if (XtraMessageBox.Show("Zapisano plik \"" + Okno.FileName + "\". Czy chcesz go otworzyć?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(Okno.FileName);


                    }
                }
            }
        }
        /// <summary>
        /// Same path as the .doc export, writing .docx.
        /// </summary>
        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                SaveFileDialog Okno = new SaveFileDialog();
                Okno.AddExtension = true;
                Okno.FileName = "Lista obiorców ścieków";
                Okno.Filter = "MS Word (*.docx)|*.docx";
                Okno.FilterIndex = 1;
                Okno.OverwritePrompt = true;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    DocxExportOptionsEx Opcje = new DocxExportOptionsEx();
                    Opcje.ExportType = ExportType.WYSIWYG;

                    Lista.ExportToDocx(Okno.FileName, Opcje);
                    {
                        if (XtraMessageBox.Show("Zapisano plik \"" + Okno.FileName + "\". Czy chcesz go otworzyć?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(Okno.FileName);


                    }
                }
            }
        }
        /// <summary>
        /// Re-reads Dane from the database and puts focus back on the same row handle. The handle
        /// is a position, so if rows were added or removed elsewhere, focus may land on a different
        /// receiver.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            {
                int RecordHandle = WidokListy.FocusedRowHandle;

                Dane.Reload();

                WidokListy.FocusedRowHandle = RecordHandle;
            }
        }
        /// <summary>
        /// Disposes the component container, which holds the designer-created Dane and the bar
        /// manager, before disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the grid fills the top, OK and Anuluj sit at the bottom right, and a
        /// top bar holds refresh, add, edit, delete, and the print and export menus. colId is added
        /// to the view but never made visible. Anuluj carries DialogResult.Cancel and is the
        /// CancelButton, so it and Esc close the form without writing Odbiornik. Bar items hold Ids
        /// 0 to 12, and MaxItemId is 13, one above them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_Ulica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_KodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres_Miasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // Dane
            this.Dane.ObjectType = typeof(Scieki_Odbiornik);

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwa,
                this.colRodzaj,
                this.colAdres_Ulica,
                this.colAdres_KodPocztowy,
                this.colAdres_Miasto,
                this.colId });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);

            // colNazwa
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;

            // colRodzaj
            this.colRodzaj.Caption = "Rodzaj";
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.Visible = true;
            this.colRodzaj.VisibleIndex = 1;

            // colAdres_Ulica
            this.colAdres_Ulica.Caption = "Ulica";
            this.colAdres_Ulica.FieldName = "Adres_Ulica";
            this.colAdres_Ulica.Name = "colAdres_Ulica";
            this.colAdres_Ulica.Visible = true;
            this.colAdres_Ulica.VisibleIndex = 2;

            // colAdres_KodPocztowy
            this.colAdres_KodPocztowy.Caption = "Kod pocztowy";
            this.colAdres_KodPocztowy.FieldName = "Adres_KodPocztowy";
            this.colAdres_KodPocztowy.Name = "colAdres_KodPocztowy";
            this.colAdres_KodPocztowy.Visible = true;
            this.colAdres_KodPocztowy.VisibleIndex = 3;

            // colId
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";

            // colAdres_Miasto
            this.colAdres_Miasto.Caption = "Miasto";
            this.colAdres_Miasto.FieldName = "Adres_Miasto";
            this.colAdres_Miasto.Name = "colAdres_Miasto";
            this.colAdres_Miasto.Visible = true;
            this.colAdres_Miasto.VisibleIndex = 4;

            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);

            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 426);
            this.layoutControlGroup1.TextVisible = false;

            // layoutControlItem1
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(764, 380);
            this.layoutControlItem1.TextVisible = false;

            // Kontener_Pusty
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 380);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(564, 26);

            // Kontener_OK
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(564, 380);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_OK.TextVisible = false;

            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(664, 380);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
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
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX });
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.MaxItemId = 13;

            // bar2
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu główne";

            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);

            // Przycisk_Dodaj
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);

            // Przycisk_Modyfikuj
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);

            // Przycisk_Usun
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);

            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.MenuDrukuj.Name = "MenuDrukuj";

            // MenuDrukuj_Drukuj
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            // MenuDrukuj_PodgladWydruku
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);

            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX) });
            this.MenuEksportuj.Name = "MenuEksportuj";

            // MenuEksportuj_XLS
            this.MenuEksportuj_XLS.Caption = "MS Excel (*.xls)";
            this.MenuEksportuj_XLS.Id = 8;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);

            // MenuEksportuj_XLSX
            this.MenuEksportuj_XLSX.Caption = "MS Excel (*.xlsx)";
            this.MenuEksportuj_XLSX.Id = 9;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);

            // MenuEksportuj_PDF
            this.MenuEksportuj_PDF.Caption = "Dokument PDF (*.pdf)";
            this.MenuEksportuj_PDF.Id = 10;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);

            // MenuEksportuj_DOC
            this.MenuEksportuj_DOC.Caption = "MS Word (*.doc)";
            this.MenuEksportuj_DOC.Id = 11;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);

            // MenuEksportuj_DOCX
            this.MenuEksportuj_DOCX.Caption = "MS Word (*.docx)";
            this.MenuEksportuj_DOCX.Id = 12;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);

            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;

            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;

            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;

            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Odbiornik_Sciekow_Lista
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(784, 450);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Odbiornik_Sciekow_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odbiorniki ścieków";
            this.Load += new System.EventHandler(this.Odbiornik_Sciekow_Lista_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
