/*
 * Shows the attachment records of the Dane collection in a grid and handles the work on them from
 * toolbar and menu items: export, add, edit, delete, flagging, group assignment, payer update and
 * VAT re-posting. Adding and editing open PPS_2_Zalacznik_Okno with xModel and Sesja set before
 * ShowDialog. Most actions end with RefreshList, which reloads Dane from the database and redraws
 * WidokListy. Edit, delete, group and payer actions act only while the grid has focus, and each
 * reads the focused row. Loading the form also deletes scanned PPS_2_Datalogic2 records matched by
 * a fixed filter, and closing it stores the layout and column widths.
 */
using System;

using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using KontrahenciXPO = Allemex.Kontrahenci.xKontrahent;

namespace Allemex.Odpady.ZSEiE
{
    public partial class PPS_2_Zalacznik_Lista : DevExpress.XtraEditors.XtraForm
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        /// <summary>
        /// Grid bound to Dane; the delete handler unbinds and rebinds it, and the export handlers
        /// write its current view to files.
        /// </summary>
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPO collection of the attachments shown in the grid; RefreshList reloads it from the
        /// database.
        /// </summary>
        DevExpress.Xpo.XPCollection Dane;
        DevExpress.XtraBars.BarSubItem MenuEksportuj;
        DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        DevExpress.XtraGrid.Columns.GridColumn colNumer;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn colFaktura_ZwrotOpis;
        DevExpress.XtraGrid.Columns.GridColumn colZatwierdzonyEksport;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_RodzajPlatnosci;
        DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        DevExpress.XtraBars.BarSubItem barSubItem1;
        DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzyspiszGrupe;
        DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        DevExpress.XtraGrid.Columns.GridColumn colDataModyfikacji;
        DevExpress.XtraGrid.Columns.GridColumn colSeria;
        DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijPlatnika;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Aktualizuj_Kontrahentow;

        public PPS_2_Zalacznik_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the grid as shown to an XLS file chosen by the user; a cancelled dialog, or a
        /// path with no file name part such as one ending in a directory separator, writes nothing.
        /// </summary>
        void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = SaveFileDialog1.FileName;
                if (string.IsNullOrEmpty(System.IO.Path.GetFileName(sFileName)) == false)
                {
                    // The extension is added only when missing, and the check is case-sensitive:
                    // "raport" becomes "raport.xls", while "raport.XLS" becomes "raport.XLS.xls".
                    if (!sFileName.EndsWith(".xls"))
                        sFileName += ".xls";
                    Lista.ExportToXls(sFileName);
                }
            }
        }

        /// <summary>
        /// Same flow as the XLS export, producing an XLSX file; "raport.xls" gains ".xlsx" because
        /// it does not end with that extension.
        /// </summary>
        void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = SaveFileDialog1.FileName;
                if (string.IsNullOrEmpty(System.IO.Path.GetFileName(sFileName)) == false)
                {
                    if (!sFileName.EndsWith(".xlsx"))
                        sFileName += ".xlsx";
                    Lista.ExportToXlsx(sFileName);
                }
            }
        }

        /// <summary>
        /// Same flow as the other exports, but the grid is written through its RTF export, so the
        /// file named .doc holds RTF content.
        /// </summary>
        void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = SaveFileDialog1.FileName;
                if (string.IsNullOrEmpty(System.IO.Path.GetFileName(sFileName)) == false)
                {
                    if (!sFileName.EndsWith(".doc"))
                        sFileName += ".doc";
                    Lista.ExportToRtf(sFileName);
                }
            }
        }

        /// <summary>
        /// Same flow, writing a DOCX file from the grid.
        /// </summary>
        void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = SaveFileDialog1.FileName;
                if (string.IsNullOrEmpty(System.IO.Path.GetFileName(sFileName)) == false)
                {
                    if (!sFileName.EndsWith(".docx"))
                        sFileName += ".docx";
                    Lista.ExportToDocx(sFileName);
                }
            }
        }

        /// <summary>
        /// Builds a printable link over the grid instead of exporting the grid directly, so the
        /// page setup set on the link applies to the PDF.
        /// </summary>
        void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = SaveFileDialog1.FileName;
                if (string.IsNullOrEmpty(System.IO.Path.GetFileName(sFileName)) == false)
                {
                    if (!sFileName.EndsWith(".pdf"))
                        sFileName += ".pdf";
                    // The link uses the shared preview printing system from GeneralProperties;
                    // CreateDocument must run before ExportToPdf, which exports the landscape A4
                    // document just built.
                    DevExpress.XtraPrintingLinks.PrintableComponentLink pcl = new DevExpress.XtraPrintingLinks.PrintableComponentLink(GeneralProperties.PreviewPrintingSystem);
                    pcl.Component = Lista;
                    pcl.Landscape = true;
                    pcl.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                    pcl.CreateDocument();
                    pcl.ExportToPdf(sFileName);
                }
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Opens the edit dialog for the focused attachment with the record's own session; the list
        /// is reloaded only when the dialog returns OK. Nothing happens unless the grid has focus,
        /// and this also holds when the handler is reached by double-click.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Lista.Focused)
            {
                PPS_2_Zalacznik xPPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
                if (xPPS != null)
                {
                    PPS_2_Zalacznik_Okno DlgEditPPS_2_Zalacznik = new PPS_2_Zalacznik_Okno();

                    // Sesja is null when the record's session is not a UnitOfWork; only otherwise
                    // is the transaction type re-fetched by Id inside that session, so the
                    // description below is built from the session's copy.
                    DlgEditPPS_2_Zalacznik.Sesja = xPPS.Session as UnitOfWork;
                    RodzajeTransakcjiXPO xRTran = xPPS.RodzajTransakcji;
                    if (DlgEditPPS_2_Zalacznik.Sesja != null) xRTran = DlgEditPPS_2_Zalacznik.Sesja.GetObjectByKey<RodzajeTransakcjiXPO>(xRTran.Id);
                    DlgEditPPS_2_Zalacznik.xModel = xPPS;
                    // Builds the payer description from the transaction type's Fakturujacy_Info,
                    // using the contractor item parameter and the contractor code and info field
                    // names.
                    string Fakturujacy_Info = GlownyModul.PobierzOpisWybranychDanychZNazwa(GlownyModul.Parametr_KontrahentPozycje, xRTran.Fakturujacy_Info
                     ,
                    KontrahenciXPO.NAZWA_POLA_Kod, KontrahenciXPO.NAZWA_POLA_INFO, false);
                    // The payer description built from the transaction type is prefixed to the
                    // stored text and written back before the dialog opens, only when the stored
                    // text does not already start with it.
                    if (!(DlgEditPPS_2_Zalacznik.xModel.Fakturujacy_Info ?? "").StartsWith(Fakturujacy_Info))
                    {
                        Fakturujacy_Info += DlgEditPPS_2_Zalacznik.xModel.Fakturujacy_Info;
                        xPPS.Fakturujacy_Info = Fakturujacy_Info;
                    }

                    if (DlgEditPPS_2_Zalacznik.ShowDialog() == DialogResult.OK)
                    {
                        if (WidokListy.FocusedRowHandle == (WidokListy.RowCount - 1))
                        {
                            WidokListy.FocusedRowHandle = WidokListy.RowCount - 1;
                        }
                        RefreshList();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused attachment after the user confirms a prompt that names its number.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Lista.Focused)
            {
                PPS_2_Zalacznik xPPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
                if (xPPS != null)
                {
                    if (DbMethods.Usunac_Dokument_Pytaj("dokument: " + xPPS.Numer + "                  ") == true)
                    {
                        // The grid is detached while the object is deleted and then bound to Dane
                        // again, so it rebuilds its rows from the collection afterwards.
                        Lista.DataSource = null;
                        xPPS.Delete();
                        Lista.DataSource = Dane;
                    }
                }
            }
        }

        /// <summary>
        /// Sets a flag on the focused attachment through DbMethods; unlike edit and delete, this
        /// does not require the grid to have focus. Only the focused row is redrawn, which lets
        /// WidokListy_RowStyle paint it green.
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PPS_2_Zalacznik xPPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
            if (xPPS != null)
            {
                if (DbMethods.Ustaw_Flage_Dokumentu(xPPS) == true)
                {
                    WidokListy.RefreshRow(WidokListy.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Clears the flag the same way; after the redraw, a record whose Flaga is back to 0 loses
        /// the green color.
        /// </summary>
        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PPS_2_Zalacznik xPPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
            if (xPPS != null)
            {
                if (DbMethods.Usun_Flage_Dokumentu(xPPS) == true)
                {
                    WidokListy.RefreshRow(WidokListy.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Colors the text of flagged rows green; any nonzero Flaga counts, for example 1 or 2.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // GetRow gives no attachment for rows without a data object, such as group rows, so
            // those keep the default style.
            PPS_2_Zalacznik xPPS = View.GetRow(e.RowHandle) as PPS_2_Zalacznik;
            if (xPPS == null)
            {
                return;
            }

            if (xPPS.Flaga != 0)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Double-click runs the edit button's handler, so its grid-focus check applies here too.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Modyfikuj.PerformClick();
        }

        /// <summary>
        /// Loads the list first, then deletes scanned documents in a separate UnitOfWork.
        /// </summary>
        private void PPS_2_Zalacznik_Lista_Load(object sender, EventArgs e)
        {
            RefreshList();
            try
            {
                // Selects scanned PPS_2_Datalogic2 records whose Dokument_Mag is 1 and whose
                // CYSANO_PPS_2_OPAKOWANIA is 0.
                string filterStr = "[Dokument_Mag]=1 AND [CYSANO_PPS_2_OPAKOWANIA] = 0";
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    var collection = new XPCollection<PPS_2_Datalogic2>(unitOfWork, CriteriaOperator.Parse(filterStr));
                    // The collection is copied with ToList before deleting, so removing objects
                    // does not change the sequence being enumerated; all deletions are committed
                    // together.
                    foreach (PPS_2_Datalogic2 doc in collection.ToList())
                        doc.Delete();
                    unitOfWork.CommitChanges();
                }
            }
            catch
            {
                // Any exception is caught here and only a message is shown; the form stays open
                // with the list already loaded.
                MessageBox.Show("Wystąpił błąd podczas usuwania zeskanowanych dokumentów w bazie");
            }
        }

        private void PPS_2_Zalacznik_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing saves layout and column widths; the shared main connection stays open.
            GlownyModul.SaveFormVisualProperties(sender, e);
            GlownyModul.Rozmiar_Kolumny(WidokListy);
        }

        /// <summary>
        /// Assigns groups chosen in PPS_Grupy_Dialog to the focused attachment; the dialog opens
        /// before the row is read, so cancelling it does nothing.
        /// </summary>
        private void MenuSpecjalne_PrzyspiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Lista.Focused)
            {
                PPS_Grupy_Dialog Grupy = new PPS_Grupy_Dialog();
                if (Grupy.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PPS_2_Zalacznik PPSModel = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
                    if (PPSModel != null)
                    {
                        // A negative result means an error or an aborted operation; the list is
                        // then left without a refresh.
                        if (DbMethods.OkreslGrupyWDokumencie(PPSModel, Grupy.VGrupy, Grupy.Polaczenie, Grupy.FiltrRodzajTransakcji) < 0)
                        {
                            XtraMessageBox.Show("Wytąpił błąd lub operację przerwano.", " Uwaga ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }

                        RefreshList();
                        // Reloading can move rows, so focus goes back to the first row whose Numer
                        // cell shows the same text, searching from row 0.
                        WidokListy.FocusedRowHandle = WidokListy.LocateByDisplayText(0, WidokListy.Columns["Numer"], PPSModel.Numer);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a contractor in KartotekaKontrahentow and applies it as payer of the
        /// focused attachment; the chosen contractor is read from the dialog's Tag.
        /// </summary>
        private void MenuSpecjalne_UaktualnijPlatnika_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region UaktualnijKontrahenta

            if (Lista.Focused)
            {
                PPS_2_Zalacznik xPPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
                KartotekaKontrahentow Dlg = new KartotekaKontrahentow();
                Dlg.Text = "Edytuj dane płatnika";
                Dlg.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
                KontrahenciXPO Model = null;
                if (Dlg.ShowDialog() == DialogResult.OK)
                    Model = Dlg.Tag as KontrahenciXPO;
                // Cancel, or a Tag that is not a contractor, leaves Model null, so nothing is
                // changed or reloaded.
                if (Model != null)
                {
                    GlownyModul.Uaktualnianie_Platnika(Model, xPPS);

                    RefreshList();
                }
            }

            #endregion UaktualnijKontrahenta
        }

        /// <summary>
        /// Creates a new attachment, fills its transaction type, payer description, series
        /// parameters, number and series, saves it and then opens the edit dialog; the list is
        /// reloaded only on OK.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PPS_2_Zalacznik_Okno DlgEditPPS_2_Zalacznik = new PPS_2_Zalacznik_Okno();

            DlgEditPPS_2_Zalacznik.xModel = new PPS_2_Zalacznik();
            // A fresh transaction type with Typ_Transakcji 0 is used; when the new record's
            // session is a UnitOfWork, it is replaced by the object with the same Id loaded from
            // that session.
            RodzajeTransakcjiXPO xRTran = new RodzajeTransakcjiXPO();
            xRTran.Typ_Transakcji = 0;
            DlgEditPPS_2_Zalacznik.Sesja = DlgEditPPS_2_Zalacznik.xModel.Session as UnitOfWork;
            if (DlgEditPPS_2_Zalacznik.Sesja != null) xRTran = DlgEditPPS_2_Zalacznik.Sesja.GetObjectByKey<RodzajeTransakcjiXPO>(xRTran.Id);
            DlgEditPPS_2_Zalacznik.xModel.RodzajTransakcji = xRTran;
            string Fakturujacy_Info = GlownyModul.PobierzOpisWybranychDanychZNazwa(GlownyModul.Parametr_KontrahentPozycje, xRTran.Fakturujacy_Info
                , KontrahenciXPO.NAZWA_POLA_Kod, KontrahenciXPO.NAZWA_POLA_INFO, false);
            // Unlike editing, the description is always prefixed here, with any text the new
            // record already holds appended after it.
            Fakturujacy_Info += DlgEditPPS_2_Zalacznik.xModel.Fakturujacy_Info;
            DlgEditPPS_2_Zalacznik.xModel.Fakturujacy_Info = Fakturujacy_Info;

            // ustawiamy ostatni numer dokumentu
            if (DlgEditPPS_2_Zalacznik.xModel.RodzajTransakcji.Parametry != "")
                DlgEditPPS_2_Zalacznik.xModel.Seria_Parametry = DlgEditPPS_2_Zalacznik.xModel.RodzajTransakcji.Parametry;
            // The starting number is read from the program setting named
            // PPS_2_Zalacznik_Numerator; when no such setting exists, Numer keeps its default.
            XPCollection<OknaDokumentow.UstawieniaProgramu> _Ustawienia = new XPCollection<OknaDokumentow.UstawieniaProgramu>(DlgEditPPS_2_Zalacznik.xModel.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa=?", "PPS_2_Zalacznik_Numerator"));
            if (_Ustawienia != null && _Ustawienia.Count != 0)
                DlgEditPPS_2_Zalacznik.xModel.Numer = _Ustawienia[0].Wartosc;

            // The series is picked from Seria_Parametry, which was copied from the transaction
            // type above only when its Parametry was not an empty string.
            DlgEditPPS_2_Zalacznik.xModel.Seria = DbMethods.Wybierz_Serie(DlgEditPPS_2_Zalacznik.xModel.Seria_Parametry);
            // The record is saved before the dialog opens, so the dialog receives an already saved
            // object.
            DlgEditPPS_2_Zalacznik.xModel.Save();
            if (DlgEditPPS_2_Zalacznik.ShowDialog() == DialogResult.OK)
                RefreshList();            
        }

        /// <summary>
        /// Re-posts VAT register entries for the focused attachment in edit mode, using its session
        /// as a UnitOfWork; the list is not reloaded afterwards.
        /// </summary>
        private void MenuSpecjalne_Aktualizuj_Kontrahentow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PPS_2_Zalacznik PPS = (PPS_2_Zalacznik)WidokListy.GetFocusedRow();
            if (PPS != null)
                Rejestr_VAT_Przeksaguj_VAT.PrzeksagujVAT(PPS.Session as UnitOfWork, PPS, true, "EDYCJA");
        }

        /// <summary>Reloads the attachments from the database and redraws the list.</summary>
        private void RefreshList()
        {
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// Releases the designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
