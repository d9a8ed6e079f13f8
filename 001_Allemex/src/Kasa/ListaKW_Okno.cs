/*
 * Lists cash documents (DokumentKasowy) for a date range in a DevExpress grid with a read-only
 * detail level of items, and runs the actions on them from the bars: add, edit, delete, printing
 * one voucher or the register report, saving one voucher to a file, bulk tools from Narzedzia,
 * import and a text export. The XPCollection Dane is created in Load and filtered by Otworz and
 * the Widok menu. The Narzedzia tools, the register report and the text export receive the whole
 * collection, while per-document actions read the grid's focused or selected rows. Add, edit,
 * delete, register assignment and file saving store the document they touch in xModel. Load
 * attaches a one-shot handler that finishes setup after the next asynchronous operation reported
 * by DokumentKasowe, and FormClosing undoes the contractor link and saves the window size set up
 * there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Allemex.Kasa
    {
    public partial class ListaKW_Okno : DevExpress.XtraEditors.XtraForm
        {
        /// <summary>
        /// Backing field, hidden from the debugger's variable views; xModel reads and writes it
        /// with no further logic.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DokumentKasowy private_xModel = null;
        /// <summary>
        /// The document the form is working on. WystawDokument sets a new one, and
        /// ModyfikujDokument, the delete loops, register assignment and the load handler each
        /// overwrite it. Its value is therefore whatever the last of these handled, and
        /// ModyfikujDokument can leave it null.
        /// </summary>
        public DokumentKasowy xModel { get { return this.private_xModel; } set { this.private_xModel = value; } }

        /// <summary>
        /// Only builds the controls; the collection that is actually shown is created later in
        /// ListaKW_Okno_Load.
        /// </summary>
        public ListaKW_Okno()
            {
            InitializeComponent();
            }

        /// <summary>Prints the focused voucher alone, through the voucher printout as WystawDokument saves it.</summary>
        private void MenuDrukuj_WybranyDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Only the focused row decides what is printed, not the multi-selection; no focus or a
            // row that is not a DokumentKasowy gives null and nothing happens.
            DokumentKasowy Dokument = WidokListy.GetFocusedRow() as DokumentKasowy;
            if (Dokument == null)
                return;
            // The report takes a list, here of one element, and is shown as a preview instead of
            // being sent to a printer.
            new Allemex.Kasa.Raporty.Raport_KwitKasowy(new List<DokumentKasowy>() { Dokument }).ShowPreview();
            }

        /// <summary>
        /// Creates a new cash document through the edit window for operating cash. If the user
        /// asked to print after saving, it offers to save the voucher as a file and opens the saved
        /// file. Only kasaOperacyjna documents can be created here, while ModyfikujDokument also
        /// handles kasaTechniczna. The list is reloaded after any OK from the edit window, even
        /// when that window reports Anulowano.
        /// </summary>
        public void WystawDokument()
            {
            // The last path stored under the Kasa parameter group is read before the edit window
            // opens; it only seeds the save dialog's path.
            string Poprzednia_SciezkaZapisuPdf = JLib.Parametry.Parametry.G("Kasa", "PrzenoszenieRaportu_SciezkaZapisuPDF", "");


            // The new document goes into xModel first, so the edit window works on the same
            // instance that is printed below.
            xModel = new DokumentKasowy();
            FormaEdycji_KasaOperacyjna Okno = new FormaEdycji_KasaOperacyjna();
            
            // Passing xModel shares the instance: whatever the window leaves in it is what
            // Raport_KwitKasowy receives.
            Okno.xModel = xModel;
            if (Okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                // OK together with Anulowano skips the file step but still reaches Otworz below.
                if (!Okno.Anulowano)
                    {
                    // DrukujPoZapisaniu is the edit window's choice; without it no file is
                    // produced.
                    if (Okno.DrukujPoZapisaniu)
                        {
                        // The save dialog starts preset to PDF and the last stored path. The user
                        // can pick another TypPlikuWyjsciowego, and the switch below follows that
                        // choice.
                        PrzenoszenieRaportu_Okno OknoDialogowe = new PrzenoszenieRaportu_Okno();
                        OknoDialogowe.Text = "Archiwizowanie dowodu";
                        OknoDialogowe.Pytanie.Text = "Zapisac dowod jako Pdf ? (Increase)";
                        OknoDialogowe.Pytanie.Text += "\n\nNa ostatni przenoszony raport wskaze plik i sciezke.";
                        OknoDialogowe.CheckboxStalaSciezkaDostepu.Text = "Za duzo pytan tworz plik automatycznie w katalogu bazy danych.";
                        OknoDialogowe.SciezkaZapisu = Poprzednia_SciezkaZapisuPdf;
                        OknoDialogowe.TypZapisu = TypPlikuWyjsciowego.Pdf;

                        if (OknoDialogowe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                            // The voucher report is built once from a one-element list and then
                            // written in the chosen format.
                            Allemex.Kasa.Raporty.Raport_KwitKasowy Raport_KW = new Allemex.Kasa.Raporty.Raport_KwitKasowy(new List<DokumentKasowy>() { xModel });
                            // Each branch writes the file with the matching Zapisz_Do_ method and
                            // opens a viewer only when that method returns true, so a save that
                            // reports false leaves nothing opened.
                            switch (OknoDialogowe.TypZapisu)
                                {
                                case TypPlikuWyjsciowego.Pdf:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Pdf, "");
                                        }
                                    }
                                    break;
                                // Rtf and Docx both go through Zapisz_Do_Word and both open as
                                // TypPliku.Word; the extra true argument in the Docx branch is the
                                // only difference in the call.
                                case TypPlikuWyjsciowego.Rtf:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Word, "");
                                        }
                                    }
                                    break;
                                case TypPlikuWyjsciowego.Docx:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false, true);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Word, "");
                                        }
                                    }
                                    break;
                                case TypPlikuWyjsciowego.Xlsx:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Excel(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.Export.ExportType.WYSIWYG);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Excel, "");
                                        }
                                    }
                                    break;
                                // Mht and Html use the same call and the same SingleFilePageByPage
                                // export mode, so they differ only in the path the user chose.
                                case TypPlikuWyjsciowego.Mht:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Html, "");
                                        }
                                    }
                                    break;
                                case TypPlikuWyjsciowego.Html:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Html, "");
                                        }
                                    }
                                    break;
                                case TypPlikuWyjsciowego.TiffFax:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_TiffFax(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Tiff, "");
                                        }
                                    }
                                    break;
                                // Any other format value falls back to PDF; this branch calls
                                // Uruchom_Przegladarke without the third argument used in the
                                // other branches.
                                default:
                                    {
                                    bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                    if (Wynik)
                                        {
                                        Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Pdf);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                // Reloads after every OK from the edit window, so a new document appears whether
                // or not a file was saved.
                Otworz();
                }
            }

        /// <summary>
        /// Opens the focused document in the edit window that matches its TypDokumentu, with the
        /// same after-save file dialog as WystawDokument. The edit works on the instance taken from
        /// the grid, so changes land on the object the list already holds.
        /// </summary>
        public void ModyfikujDokument()
            {
            // Only the focused row is edited; any other selected rows are ignored.
            xModel = (WidokListy.GetFocusedRow() as DokumentKasowy);
            if (xModel != null)
                {
                // A focused row with an empty selection stops here, so focus alone is not enough
                // to edit.
                if (WidokListy.GetSelectedRows().Length < 1)
                    return;

                // dynamic lets two different edit-window types share the xModel, ShowDialog,
                // Anulowano and DrukujPoZapisaniu calls below; these calls are bound only at run
                // time.
                dynamic FormaEdycji = null;
                // TypDokumentu is read from the grid cell and cast to DokumentKasowyRodzajEnum.
                // The two checks are independent, and any type other than these two leaves
                // FormaEdycji null.
                if((DokumentKasowyRodzajEnum)WidokListy.GetFocusedRowCellValue("TypDokumentu") == DokumentKasowyRodzajEnum.kasaOperacyjna)
                    FormaEdycji = new FormaEdycji_KasaOperacyjna();

                if((DokumentKasowyRodzajEnum)WidokListy.GetFocusedRowCellValue("TypDokumentu") == DokumentKasowyRodzajEnum.kasaTechniczna)
                    FormaEdycji = new FormaEdycji_KasaTechniczna();

                // No window for the type means no edit, no file and no reload.
                if(FormaEdycji == null)
                    return;

                // Read only once a window type is known, so an unhandled type never reaches the
                // parameter store.
                string Poprzednia_SciezkaZapisuPdf = JLib.Parametry.Parametry.G("Kasa", "PrzenoszenieRaportu_SciezkaZapisuPDF", "");

                FormaEdycji.xModel = xModel;
                // From here the flow matches WystawDokument: OK, then not Anulowano, then
                // DrukujPoZapisaniu, then the save dialog, export by TypZapisu and the viewer on
                // success.
                if (FormaEdycji.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    if (!FormaEdycji.Anulowano)
                        {
                        if (FormaEdycji.DrukujPoZapisaniu)
                            {
                            PrzenoszenieRaportu_Okno OknoDialogowe = new PrzenoszenieRaportu_Okno();
                            OknoDialogowe.Text = "Archiwizowanie dowodu";
                            OknoDialogowe.Pytanie.Text = "Zapisac dowod jako Pdf ? (Increase)";
                            OknoDialogowe.Pytanie.Text += "\n\nNa ostatni przenoszony raport wskaze plik i sciezke.";
                            OknoDialogowe.CheckboxStalaSciezkaDostepu.Text = "Za duzo pytan tworz plik automatycznie w katalogu bazy danych.";
                            OknoDialogowe.SciezkaZapisu = Poprzednia_SciezkaZapisuPdf;
                            OknoDialogowe.TypZapisu = TypPlikuWyjsciowego.Pdf;

                            if (OknoDialogowe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                // The report receives xModel, the edited instance, so the file
                                // shows the values as the edit window left them.
                                Allemex.Kasa.Raporty.Raport_KwitKasowy Raport_KW = new Allemex.Kasa.Raporty.Raport_KwitKasowy(new List<DokumentKasowy>() { xModel });
                                switch (OknoDialogowe.TypZapisu)
                                    {
                                    case TypPlikuWyjsciowego.Pdf:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Pdf, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.Rtf:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Word, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.Docx:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false, true);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Word, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.Xlsx:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Excel(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.Export.ExportType.WYSIWYG);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Excel, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.Mht:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Html, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.Html:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Html, "");
                                            }
                                        }
                                        break;
                                    case TypPlikuWyjsciowego.TiffFax:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_TiffFax(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Tiff, "");
                                            }
                                        }
                                        break;
                                    default:
                                        {
                                        bool Wynik = Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                                        if (Wynik)
                                            {
                                            Allemex.Kasa.Raporty.Interfejs_Raportu.Uruchom_Przegladarke(OknoDialogowe.SciezkaZapisu, TypPliku.Pdf);
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    // Reload after any OK, whether or not a file was written.
                    Otworz();
                    } 
                }
            }

        /// <summary>
        /// Deletes all selected documents after one Yes/No question; with nothing selected no
        /// question is asked. Each document is passed to Delete and Save in turn, and the list is
        /// reloaded once at the end. An exception from Save ends the loop and skips that reload.
        /// </summary>
        public void UsunDokument()
            {
            if(WidokListy.GetSelectedRows().Length > 0)
                if (RentaRaViaDialog.XtraMessageBox.Show(
                "Czy chcesz usunac wskazane dokumenty ze wszystkimi pozycjami ?",
                "Usuwanie dokumentów",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                    // Rows that are not a DokumentKasowy, such as group rows, are skipped.
                    foreach (DokumentKasowy Wybrany in Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<DokumentKasowy>(WidokListy))
                        {
                        // xModel follows the loop, so when it ends it points at the last deleted
                        // document.
                        xModel = Wybrany;
                        xModel.Delete();
                        xModel.Save();
                        }
                    Otworz();
                    }
            }

        /// <summary>
        /// Asks a question that names the linked trade document. It then runs the same loop as
        /// UsunDokument over the selected DokumentKasowy rows, calling Delete and Save on each,
        /// with one reload at the end.
        /// </summary>
        public void UsunDokumentPowiazany()
            {
            if (WidokListy.GetSelectedRows().Length > 0)
                if (RentaRaViaDialog.XtraMessageBox.Show(
                "Czy chcesz usunac wskazany dokument kasowy\nwraz z powiązanym dokumentem handlowym w Subiekcie GT ?",
                "Usuwanie dokumentu",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                    foreach (DokumentKasowy Wybrany in Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<DokumentKasowy>(WidokListy))
                        {
                        xModel = Wybrany;
                        xModel.Delete();
                        xModel.Save();
                        }
                    Otworz();
                    }
            }

        /// <summary>
        /// Reloads Dane from the database and narrows it to documents whose DataWystawienia falls
        /// within the current calendar year, as given by StartOfYear and EndOfYear. It then rebinds
        /// the grid and clears the document-type filter. Edits, deletes and refreshes all call it,
        /// so a custom period chosen in the Widok menu is replaced by the current year after each
        /// of them.
        /// </summary>
        public void Otworz()
            {
            Dane.Reload();
            Dane.Criteria = new RentaRaCriteria.RentaRaCriteriaOperator_And(DateTime.Now.Date.StartOfYear(), DateTime.Now.Date.EndOfYear(), "DataWystawienia", RentaRaCriteria.RentaRaCriteriaOperator.RentaRaRelationType.Beetween);
            Lista.DataSource = Dane;
            wyczyscFiltrTypowDokumentu();

            // Buttons are enabled by the user's level and the named action key; because this runs
            // on each reload, permissions are re-applied after every refresh.
            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskDodaj, "Akcja.KasaOperacyjna_Dodaj");
            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskModyfikuj, "Akcja.KasaOperacyjna_Modyfikuj");
            FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciksUsun, "Akcja.KasaOperacyjna_Usun");

            QueryOperation_CompletedEventHandler CompletedLoad = null;
            CompletedLoad = delegate
                {
                DokumentKasowe.GetData_AnyAsynchronousOperation -= CompletedLoad;
                };
            DokumentKasowe.GetData_AnyAsynchronousOperation += CompletedLoad;
            }



        /// <summary>
        /// Toolbar handlers only forward to the public methods above, which can also be called
        /// without the toolbar.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            WystawDokument();
            }
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            ModyfikujDokument();
            }
        private void PrzyciksUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            UsunDokument();
            }

        private void Lista_KeyDown(object sender, KeyEventArgs e)
            {
            }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
            {
            }

        /// <summary>
        /// BeginSort and EndSort bracket the reload so the grid re-sorts once afterwards. The
        /// finally block makes sure a BeginSort is never left without its EndSort, even when Otworz
        /// throws.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            WidokListy.BeginSort();
            try
                {
                Otworz();
                }
            finally
                {
                WidokListy.EndSort();
                }
            }
        /// <summary>
        /// Prints the register report for the whole loaded collection on the user's default report
        /// printer, without a preview. The period passed to the report runs from one month ago up
        /// to today, independent of the criteria on Dane. AddMonths clamps to the last day of a
        /// shorter month.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            var Raport = new Allemex.Kasa.Raporty.Raport_RejestrKW(DokumentKasowe.GetListaDokumentowDlaHurtowegoWydruku(Dane), DateTime.Now.Date.AddMonths(-1), DateTime.Now.Date);

            DevExpress.XtraReports.UI.ReportPrintTool PlikDoDruku = new DevExpress.XtraReports.UI.ReportPrintTool(Raport);

            // CreateDocument builds the pages before Print; the stopwatch measures that build and
            // writes the elapsed TimeSpan to trace output.
            var zegarek = new System.Diagnostics.Stopwatch();
            zegarek.Start();
            PlikDoDruku.Report.CreateDocument();
            zegarek.Stop();
            System.Diagnostics.Trace.WriteLine(zegarek.Elapsed.ToString());

            PlikDoDruku.Print(OwnerForm.UstawieniaUzytkownika.PodajDomyslnaDrukarkeDlaRaportow());
            }
        /// <summary>
        /// Uses the same report, period and timing as PrzyciskDrukuj_ItemClick, but shows a ribbon
        /// preview window in this form's look and feel instead of printing.
        /// </summary>
        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            var Raport = new Allemex.Kasa.Raporty.Raport_RejestrKW(DokumentKasowe.GetListaDokumentowDlaHurtowegoWydruku(Dane), DateTime.Now.Date.AddMonths(-1), DateTime.Now.Date);

            DevExpress.XtraReports.UI.ReportPrintTool PlikDoDruku = new DevExpress.XtraReports.UI.ReportPrintTool(Raport);

            var zegarek = new System.Diagnostics.Stopwatch();
            zegarek.Start();
            PlikDoDruku.Report.CreateDocument();
            zegarek.Stop();
            System.Diagnostics.Trace.WriteLine(zegarek.Elapsed.ToString());

            PlikDoDruku.ShowRibbonPreviewDialog(this.LookAndFeel);
            }

        /// <summary>
        /// The Narzedzia tools take the whole collection and return a message. A message of length
        /// zero shows nothing, and any other text is shown as an error. The tool handlers below
        /// follow the same pattern.
        /// </summary>
        private void MenuSpecjalne_PrzepiszTytulem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.PrzepiszTytulem(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd edycji pól", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Editing by double click needs a user level above 3, and lower levels get a refusal
        /// message; the toolbar Modyfikuj button is governed by EnableButton instead.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
            {
            if (OwnerForm.Program.PoziomRytkownikaEnum > 3)
                ModyfikujDokument();
            else
                RentaRaViaDialog.XtraMessageBox.Show(this,
                    "Nie posiadasz uprawnień do modyfikacji wybranego dokumentu.\nProsze skontaktować się z Administratorem Systemu.",
                    "Odmowny dostęp do systemu ...", MessageBoxButtons.OK);
            }

        /// <summary>
        /// Passes the collection to ZnajdzDokumentZrodlowy; a non-empty result is reported under
        /// its own caption.
        /// </summary>
        private void MenuSpecjalne_DokumentZrodlowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.ZnajdzDokumentZrodlowy(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd podczas wyszukiwania dokumentu", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Renumbers through PonownieNumeruj_Naglowek on the whole collection; a non-empty result
        /// is shown as an edit error.
        /// </summary>
        private void MenuSpecjalne2_PonownieNumeruj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.PonownieNumeruj_Naglowek(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd edycji pól", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Saves the first selected voucher to a file in the format picked in the save dialog,
        /// without opening it afterwards. Unlike ModyfikujDokument it takes the first entry of
        /// GetSelectedRows rather than the focused row. The bool returned by each Zapisz_Do_ method
        /// is not used here.
        /// </summary>
        private void MenuRaport_ZarejestrujWybrany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (WidokListy.GetSelectedRows().Length < 1)
                {
                RentaRaViaDialog.XtraMessageBox.Show("", "Zaznacz dokumenty na liscie", MessageBoxButtons.OK);
                return;
                }
            // GetSelectedRows returns row handles, and GetRow turns the first one into its object;
            // anything that is not a DokumentKasowy gives null and ends the method without a
            // message.
            xModel = (WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as DokumentKasowy);
            if (xModel != null)
                {
                string Poprzednia_SciezkaZapisuPdf = JLib.Parametry.Parametry.G("Kasa", "PrzenoszenieRaportu_SciezkaZapisuPDF", "");
                PrzenoszenieRaportu_Okno OknoDialogowe = new PrzenoszenieRaportu_Okno();
                OknoDialogowe.Text = "Archiwizowanie dowodu";
                OknoDialogowe.Pytanie.Text = "Zapisac dowod jako Pdf ? (Increase)";
                OknoDialogowe.Pytanie.Text += "\n\nNa ostatni przenoszony raport wskaze plik i sciezke.";
                OknoDialogowe.CheckboxStalaSciezkaDostepu.Text = "Za duzo pytan tworz plik automatycznie w katalogu bazy danych.";
                OknoDialogowe.SciezkaZapisu = Poprzednia_SciezkaZapisuPdf;
                OknoDialogowe.TypZapisu = TypPlikuWyjsciowego.Pdf;

                if (OknoDialogowe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    // Same format switch as in WystawDokument, minus the viewer step: Mht and Html
                    // share one call, and unknown values write PDF.
                    Allemex.Kasa.Raporty.Raport_KwitKasowy Raport_KW = new Allemex.Kasa.Raporty.Raport_KwitKasowy(new List<DokumentKasowy>() { xModel });
                    switch (OknoDialogowe.TypZapisu)
                        {
                        case TypPlikuWyjsciowego.Pdf:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                            }
                            break;
                        case TypPlikuWyjsciowego.Rtf:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                            }
                            break;
                        case TypPlikuWyjsciowego.Docx:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Word(Raport_KW, OknoDialogowe.SciezkaZapisu, false, true);
                            }
                            break;
                        case TypPlikuWyjsciowego.Xlsx:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Excel(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.Export.ExportType.WYSIWYG);
                            }
                            break;
                        case TypPlikuWyjsciowego.Mht:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                            }
                            break;
                        case TypPlikuWyjsciowego.Html:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Html(Raport_KW, OknoDialogowe.SciezkaZapisu, false, DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage);
                            }
                            break;
                        case TypPlikuWyjsciowego.TiffFax:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_TiffFax(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                            }
                            break;
                        default:
                            {
                            Allemex.Kasa.Raporty.Raport_KwitKasowy.Zapisz_Do_Pdf(Raport_KW, OknoDialogowe.SciezkaZapisu, false);
                            }
                            break;
                        }
                    } 
                }
            }

        /// <summary>
        /// Opens the register list as a picker and, on OK, assigns the register it returns to every
        /// selected document, saving each document. The previous register of each document first
        /// has OregnalnyNumerRaportuKasowego set to null. If the picker returns null, the documents
        /// end up with no register.
        /// </summary>
        private void MenuSpecjalne_PrzypiszRejestrKasowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            ListaRejestrowKasowych_Okno Okno = new ListaRejestrowKasowych_Okno();
            
            Okno.WybranyRejestr = null;
            if (Okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                // Rows that do not hold a DokumentKasowy give null and are skipped.
                for (int i = 0; i < WidokListy.GetSelectedRows().Length; i++)
                    {
                    xModel = (WidokListy.GetRow(WidokListy.GetSelectedRows()[i]) as DokumentKasowy);
                    if (xModel != null)
                        {
                        // The old register's report number is cleared before the new register is
                        // set; after the assignment xRejestrKasowy points at the new register, so
                        // this order is needed to reach the old one.
                        if (xModel.xRejestrKasowy != null)
                            xModel.xRejestrKasowy.OregnalnyNumerRaportuKasowego = null;
                        xModel.xRejestrKasowy = Okno.WybranyRejestr;
                        xModel.Save();
                        }
                    }
                }
            }

        /// <summary>
        /// Makes the items detail view editable if it is not, then runs PrzepiszGrupeKosztow over
        /// the collection. On success it shows a completion message, otherwise the returned text.
        /// The detail view stays editable afterwards, whereas Przycisk_UsunFlage_ItemClick sets it
        /// back.
        /// </summary>
        private void MenuSpecjalne_PrzypiszGrupeKosztow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (WidokListy_Pozycje != null)
                {
                if (WidokListy_Pozycje.OptionsBehavior.Editable == false)
                    WidokListy_Pozycje.OptionsBehavior.Editable = true;
                }

            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.PrzepiszGrupeKosztow(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd edycji pól", System.Windows.Forms.MessageBoxButtons.OK);
            else
                JLib.Wiadomosci.Wiadomosci.W("Przypisywanie grupy kosztów", "Zakończono przypisywanie.");
            }

        /// <summary>
        /// Calls PonownieNumeruj_Naglowek_WskazanyNumer on the collection; only its result text is
        /// handled here.
        /// </summary>
        private void MenuSpecjalne_PonownieNumeruj_WskazanyNumer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.PonownieNumeruj_Naglowek_WskazanyNumer(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd edycji pól", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Imports cash documents for the database and year chosen in FormUpraOptima; OK together
        /// with Anulowano does nothing. The import runs inside an OmegaSql.Skarbnik scope named
        /// after the call and its arguments. An empty result counts as success, and an exception is
        /// reported with its message. The finally block hides the loading indicator and refreshes
        /// the list in every case.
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
                        // The refresh goes through the button handler with null arguments, which
                        // it does not read, so sorting is also suspended around this reload.
                        PrzyciskOdswiez_ItemClick(null, null);
                        }
                    }
                }
            }

        /// <summary>
        /// Recalculates through PrzeliczDokumentKasowy on the whole collection; a non-empty result
        /// is shown as an error.
        /// </summary>
        private void MenuSpecjalne_Przelicz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.PrzeliczDokumentKasowy(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd podczas przeliczania dokumentów", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Sets a flag through UstawFlaga over the collection, with the detail view made editable
        /// first. The view stays editable afterwards, and errors use the recalculation caption.
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (WidokListy_Pozycje != null)
                {
                if (WidokListy_Pozycje.OptionsBehavior.Editable == false)
                    WidokListy_Pozycje.OptionsBehavior.Editable = true;
                }
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.UstawFlaga(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd podczas przeliczania dokumentów", System.Windows.Forms.MessageBoxButtons.OK);
            }

        /// <summary>
        /// Clears the flag through UsunFlaga; the detail view is editable while the tool runs and
        /// is set back to read-only once it returns, whatever text it returned.
        /// </summary>
        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (WidokListy_Pozycje != null)
                {
                if (WidokListy_Pozycje.OptionsBehavior.Editable == false)
                    WidokListy_Pozycje.OptionsBehavior.Editable = true;
                }
            Kasa.Narzedzia Narzedzie = new Narzedzia();
            string Wynik = Narzedzie.UsunFlaga(Dane);

            if (Wynik.Length > 0)
                RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd podczas przeliczania dokumentów", System.Windows.Forms.MessageBoxButtons.OK);

            if (WidokListy_Pozycje != null)
                {
                if (WidokListy_Pozycje.OptionsBehavior.Editable)
                    WidokListy_Pozycje.OptionsBehavior.Editable = false;
                }
            }

        /// <summary>
        /// Gives kasaTechniczna rows the control background and all other rows the window
        /// background, so the two kinds of cash document can be told apart. The type is read by row
        /// handle from the TypDokumentu field, and both branches assign a colour explicitly.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
            {
            DokumentKasowyRodzajEnum Rodzaj = (DokumentKasowyRodzajEnum)WidokListy.GetRowCellValue(e.RowHandle, "TypDokumentu");
            if (Rodzaj == DokumentKasowyRodzajEnum.kasaTechniczna)
                {
                e.Appearance.BackColor = System.Drawing.SystemColors.Control;
                }
            else
                {
                e.Appearance.BackColor = System.Drawing.SystemColors.Window;
                }
            }

        /// <summary>
        /// Writes every DokumentKasowy in the loaded collection, not only the selected rows, to a
        /// text file the user chooses, one semicolon-separated line per document. Numer appears
        /// twice, near the start and as the last field, and the contractor's name is also written
        /// twice. The empty fields between values keep the column positions fixed, and KW and JPK
        /// are fixed literals. The date uses the current culture's short date format.
        /// </summary>
        private void MenuEksportuj_SubiektGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            SaveFileDialog RentaRa = new SaveFileDialog();
            RentaRa.CheckFileExists = false;
            RentaRa.FileName = @" eksport_Kasa_Subiekt.txt ";
            RentaRa.Filter = "pliki txt|*.txt|Wszystkie pliki *.*|*.*";
            RentaRa.InitialDirectory = ".\\Pobrane-z-Insert\\";

            if (RentaRa.ShowDialog() == DialogResult.OK)
                {
                // Writes in Windows code page 1250 and overwrites an existing file, since append
                // is false.
                StreamWriter Plik = new StreamWriter(RentaRa.FileName, false, Encoding.GetEncoding(1250));
                int Liczba = Dane.Count;
                for (int i = 0; i < Liczba; i++)
                    {
                    // Entries that are not DokumentKasowy are skipped; each written line reads
                    // xKontrahent fields, so a written document must have a contractor.
                    var Wybrana = Dane[i] as DokumentKasowy;
                    if (Wybrana != null)
                        Plik.WriteLine(";;" + Wybrana.Numer + ";;" + Wybrana.DataWystawienia.ToShortDateString() + ";;;;" + Wybrana.NazwaWystawiajacego + ";KW;;;;;;;;;" +
                            Wybrana.xKontrahent.KodKontrahenta + "; "+
                            Wybrana.xKontrahent.Nazwa + "; "+
                            Wybrana.xKontrahent.Wojewodztwo + "; "+
                            Wybrana.xKontrahent.Nazwa + "; "+
                            Wybrana.xKontrahent.PelnaUlica + "; "+
                            Wybrana.xKontrahent.KodPocztowy + "; "+
                            Wybrana.xKontrahent.Miasto + ";;;;;;;" +
                            Wybrana.Tytulem + ";0;;JPK;;;"+
                            Wybrana.Numer + ";");
                    }
                Plik.Close();

                JLib.Wiadomosci.Wiadomosci.W("Eksportowanie dokumentów kasowych", "Zakończono pomyślnie.");
                }
            }

        /// <summary>
        /// OK does not set a dialog result here; it sends a ZakonczMenu message for this form type
        /// through OwnerForm.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
            {
            OwnerForm.WyslijIJZamknijFormePositTemat(new RentaRa.PortalMessage.ZakonczMenu(typeof(ListaKW_Okno), 1));
            }

        /// <summary>
        /// Creates FormItems on first load, replaces the designer's collection with one on the
        /// default XPO session and fills it through Otworz. The rest of the setup waits for the
        /// next operation reported by DokumentKasowe.GetData_AnyAsynchronousOperation. That handler
        /// re-applies permissions, initializes the interface, reloads again, takes the first
        /// selected row into xModel, links the grid to the contractor view and restores the window
        /// size. It removes itself at the end, so it runs only once per load.
        /// </summary>
        private void ListaKW_Okno_Load(object sender, EventArgs e)
            {
            if (FormItems == null)
                FormItems = new OwnerForm.Messages.FormItemsProvider(this);

            Dane = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(DokumentKasowy));
            Otworz();

            // The variable is declared first and assigned afterwards so the delegate can refer to
            // itself when unsubscribing.
            QueryOperation_CompletedEventHandler CompletedLoad = null;
            CompletedLoad = delegate
                {
                FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskDodaj, "Akcja.KasaOperacyjna_Dodaj");
                FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciskModyfikuj, "Akcja.KasaOperacyjna_Modyfikuj");
                FormItems.EnableButton(OwnerForm.Program.PoziomRytkownikaEnum, PrzyciksUsun, "Akcja.KasaOperacyjna_Usun");
                InicjalizacjaInterfejsu();

                Otworz();
                // With no selection, xModel keeps its earlier value.
                if (WidokListy.GetSelectedRows().Length > 0)
                    xModel = (WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as DokumentKasowy);

                // The lambda tells OwnerForm how to reach the contractor of a row; FormClosing
                // removes this link again.
                OwnerForm.PolaczZKontrahentem(DokumentKasowe.GetData, (DokumentKasowe p, ref Allemex.Kontrahenci.xKontrahent Source) => (Source = p.xKontrahent));
                OwnerForm.ZachowajRozmiarOkna(this);

                DokumentKasowe.GetData_AnyAsynchronousOperation -= CompletedLoad;
                };
            DokumentKasowe.GetData_AnyAsynchronousOperation += CompletedLoad;
            }



        /// <summary>
        /// Lets the user pick a period in the ParagonOdpady_Lista_OkresCzasu dialog and filters
        /// DataWystawienia between its Od and Do without reloading; Cancel keeps the current
        /// filter. The next Otworz, after any edit or refresh, puts the current year back.
        /// </summary>
        private void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            using (Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu Okres = new Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu())
                if (Okres.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Dane.Criteria = new RentaRaCriteria.RentaRaCriteriaOperator_And(Okres.Od, Okres.Do, "DataWystawienia", RentaRaCriteria.RentaRaCriteriaOperator.RentaRaRelationType.Beetween);
                    wyczyscFiltrTypowDokumentu();
                }
            }

        /// <summary>
        /// Sets the same current-year filter as Otworz but does not reload Dane from the database.
        /// </summary>
        private void MenuWidok_BiezacyRok_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            Dane.Criteria = new RentaRaCriteria.RentaRaCriteriaOperator_And(DateTime.Now.Date.StartOfYear(), DateTime.Now.Date.EndOfYear(), "DataWystawienia", RentaRaCriteria.RentaRaCriteriaOperator.RentaRaRelationType.Beetween);
            wyczyscFiltrTypowDokumentu();
            }

        /// <summary>
        /// Undoes the contractor link made in the load handler and saves the window size; this runs
        /// even if that handler never fired.
        /// </summary>
        private void ListaKW_Okno_FormClosing(object sender, FormClosingEventArgs e)
            {
            OwnerForm.PrzerwijPolaczenieZKontrahentem(DokumentKasowe.GetData);
            OwnerForm.ZapiszRozmiarOkna(this);
            }

        /// <summary>
        /// After confirmation, stores an empty value under KasaKolumny for this form through
        /// ZapiszCechyDoPamieci, then refreshes the list. What that value and the true flag do to
        /// the columns is decided inside that call.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (RentaRaViaDialog.XtraMessageBox.Show(this,
                "Czy wyczyscic wszystkie ustawiania dla tej listy ?",
                "Ustawienia jezyka i kolumn na liscie Kwitow Kasowych",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                OwnerForm.ZapiszCechyDoPamieci(this, "KasaKolumny", "", true);
                PrzyciskOdswiez_ItemClick(null, null);
                }
            }

        /// <summary>
        /// Exports through Rewizor.WystawComarch only when exactly one row is selected; zero or
        /// several selected rows do nothing and show no message. The call runs inside a Skarbnik
        /// scope named after this handler.
        /// </summary>
        private void MenuEksportuj_RewizorGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            using (new OmegaSql.Skarbnik("MenuEksportujTxt_RewizorGT_ItemClick"))
                {
                if (this.WidokListy.GetSelectedRows().Length == 1)
                    {
                    // A selected row that is not a DokumentKasowy is passed on as null.
                    var Wybrana = WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as DokumentKasowy;
                    Rewizor.WystawComarch(Wybrana);
                    }
                }
            }

        /// <summary>
        /// At least one row must be selected, yet OznaczJakoArchiwalny receives the whole
        /// collection, so which documents it marks is decided inside Narzedzia.
        /// </summary>
        private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (this.WidokListy.GetSelectedRows().Length > 0)
                {
                    Kasa.Narzedzia Narzedzie = new Narzedzia();
                    string Wynik = Narzedzie.OznaczJakoArchiwalny(Dane);

                    if (Wynik.Length > 0)
                        RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd archiwum", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

        /// <summary>
        /// Same guard and the same whole collection as the marking handler, this time with
        /// UsunZarchiwizowany.
        /// </summary>
        private void MenuSpecjalne_Archiwalny_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            if (this.WidokListy.GetSelectedRows().Length > 0)
                {
                Kasa.Narzedzia Narzedzie = new Narzedzia();
                string Wynik = Narzedzie.UsunZarchiwizowany(Dane);

                if (Wynik.Length > 0)
                    RentaRaViaDialog.XtraMessageBox.Show(this, Wynik, "Błąd archiwum", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

        /// <summary>
        /// Holds the components created with it in InitializeComponent, such as the bar manager and
        /// the designer's Dane; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Master view with multi-select on; the delete, register assignment, file save and single
        /// export handlers rely on this through GetSelectedRows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaData;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaKontrahent;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaKwota;
        private DevExpress.XtraGrid.Columns.GridColumn ListaKW_KolumnaKasa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        public DevExpress.XtraBars.Bar PasekNarzedzi_Glowny;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciksUsun;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzepiszTytulem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_DokumentZrodlowy;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne2_PonownieNumeruj;
        private DevExpress.XtraBars.BarButtonItem MenuRaport_ZarejestrujWybrany;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszRejestrKasowy;
        /// <summary>
        /// Replaced in Load by a collection on the default session, so the designer instance serves
        /// only until then; Otworz and the Widok handlers set its Criteria.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// Detail level registered as Pozycje. The designer makes it read-only, and the cost-group
        /// and flag handlers make it editable.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Pozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplata;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupeKosztow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PonownieNumeruj_WskazanyNumer;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Przelicz;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SubiektGT;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BiezacyRok;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colUtworzyl;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Wybrane;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybranyDokument;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_RewizorGT;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Usun;

        /// <summary>
        /// Disposes the designer container when disposing is true, then the base form.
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
        /// Builds the master grid WidokListy bound to Dane, with the Pozycje detail level, plus the
        /// menu bar and main toolbar with their click handlers. It also lays out the grid above the
        /// OK and Anuluj buttons, and Anuluj becomes the form's CancelButton. Components are
        /// configured between BeginInit and EndInit, so initialization is deferred until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Pozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTytulem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colWyplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaKW_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKW_KolumnaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKW_KolumnaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ListaKW_KolumnaTytulem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKW_KolumnaKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKW_KolumnaKasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiwalny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.PasekNarzedzi_Glowny = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciksUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Wybrane = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaport_ZarejestrujWybrany = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_WybranyDokument = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzepiszTytulem = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_DokumentZrodlowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszRejestrKasowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszGrupeKosztow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Przelicz = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne2_PonownieNumeruj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_SubiektGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_RewizorGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BiezacyRok = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Pozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(DokumentKasowy);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.LevelTree.Nodes.Add("Pozycje", this.WidokListy_Pozycje);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemMemoEdit1,
                this.repositoryItemMemoEdit2});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy_Pozycje,
                this.WidokListy});
            this.Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lista_KeyDown);
            // 
            // WidokListy_Pozycje
            // 
            this.WidokListy_Pozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDataWystawienia,
                this.colTytulem,
                this.colWyplata,
                this.gridColumn1});
            this.WidokListy_Pozycje.GridControl = this.Lista;
            this.WidokListy_Pozycje.Name = "WidokListy_Pozycje";
            this.WidokListy_Pozycje.OptionsBehavior.Editable = false;
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 0;
            this.colTytulem.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colTytulem.FieldName = "Tytulem";
            this.colTytulem.Name = "colTytulem";
            this.colTytulem.Visible = true;
            this.colTytulem.VisibleIndex = 1;
            this.colWyplata.FieldName = "Wyplata";
            this.colWyplata.Name = "colWyplata";
            this.colWyplata.Visible = true;
            this.colWyplata.VisibleIndex = 2;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ListaKW_KolumnaNumer,
                this.ListaKW_KolumnaData,
                this.ListaKW_KolumnaKontrahent,
                this.ListaKW_KolumnaTytulem,
                this.ListaKW_KolumnaKwota,
                this.ListaKW_KolumnaKasa,
                this.colUtworzyl,
                this.colArchiwalny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.ListaKW_KolumnaNumer.Caption = "Numer";
            this.ListaKW_KolumnaNumer.FieldName = "Numer";
            this.ListaKW_KolumnaNumer.Name = "ListaKW_KolumnaNumer";
            this.ListaKW_KolumnaNumer.Visible = true;
            this.ListaKW_KolumnaNumer.VisibleIndex = 0;
            this.ListaKW_KolumnaData.Caption = "Data";
            this.ListaKW_KolumnaData.FieldName = "DataWystawienia";
            this.ListaKW_KolumnaData.Name = "ListaKW_KolumnaData";
            this.ListaKW_KolumnaData.Visible = true;
            this.ListaKW_KolumnaData.VisibleIndex = 1;
            this.ListaKW_KolumnaKontrahent.Caption = "Kontrahent";
            this.ListaKW_KolumnaKontrahent.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ListaKW_KolumnaKontrahent.FieldName = "xKontrahent.Nazwa";
            this.ListaKW_KolumnaKontrahent.Name = "ListaKW_KolumnaKontrahent";
            this.ListaKW_KolumnaKontrahent.Visible = true;
            this.ListaKW_KolumnaKontrahent.VisibleIndex = 2;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.ListaKW_KolumnaTytulem.Caption = "Tytułem";
            this.ListaKW_KolumnaTytulem.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ListaKW_KolumnaTytulem.FieldName = "Tytulem";
            this.ListaKW_KolumnaTytulem.Name = "ListaKW_KolumnaTytulem";
            this.ListaKW_KolumnaTytulem.Visible = true;
            this.ListaKW_KolumnaTytulem.VisibleIndex = 3;
            this.ListaKW_KolumnaKwota.Caption = "Kwota";
            this.ListaKW_KolumnaKwota.FieldName = "Kwota";
            this.ListaKW_KolumnaKwota.Name = "ListaKW_KolumnaKwota";
            this.ListaKW_KolumnaKwota.Visible = true;
            this.ListaKW_KolumnaKwota.VisibleIndex = 4;
            this.ListaKW_KolumnaKasa.Caption = "Kasa";
            this.ListaKW_KolumnaKasa.FieldName = "xRejestrKasowy";
            this.ListaKW_KolumnaKasa.Name = "ListaKW_KolumnaKasa";
            this.ListaKW_KolumnaKasa.Visible = true;
            this.ListaKW_KolumnaKasa.VisibleIndex = 5;
            this.colUtworzyl.FieldName = "Utworzyl";
            this.colUtworzyl.Name = "colUtworzyl";
            this.colUtworzyl.Visible = true;
            this.colUtworzyl.VisibleIndex = 6;
            this.colArchiwalny.FieldName = "Archiwalny";
            this.colArchiwalny.Name = "colArchiwalny";
            this.colArchiwalny.Visible = true;
            this.colArchiwalny.VisibleIndex = 7;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1,
                this.PasekNarzedzi_Glowny});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciksUsun,
                this.PrzyciskOdswiez,
                this.MenuDrukuj,
                this.PrzyciskDrukuj,
                this.PrzyciskPodgladWydruku,
                this.MenuDrukuj_Wybrane,
                this.MenuRaport_ZarejestrujWybrany,
                this.MenuDrukuj_WybranyDokument,
                this.MenuSpecjalne,
                this.MenuSpecjalne_PrzepiszTytulem,
                this.MenuSpecjalne_DokumentZrodlowy,
                this.MenuSpecjalne_PrzypiszRejestrKasowy,
                this.MenuSpecjalne_PrzypiszGrupeKosztow,
                this.MenuSpecjalne_Przelicz,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage,
                this.MenuSpecjalne_Archiwalny_Oznacz,
                this.MenuSpecjalne_Archiwalny_Usun,
                this.MenuSpecjalne2,
                this.MenuSpecjalne2_PonownieNumeruj,
                this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuEksportuj,
                this.MenuEksportuj_Lista,
                this.MenuEksportuj_SubiektGT,
                this.MenuEksportuj_RewizorGT,
                this.MenuWidok,
                this.MenuWidok_OkresCzasu,
                this.MenuWidok_BiezacyRok,
                this.barSubItem1,
                this.MenuUstawienia_Resetuj});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuDrukuj,
                this.MenuImportuj,
                this.MenuEksportuj,
                this.MenuWidok,
                this.MenuSpecjalne,
                this.barSubItem1});
            // 
            // PasekNarzedzi_Glowny
            // 
            this.PasekNarzedzi_Glowny.BarName = "Glowny";
            this.PasekNarzedzi_Glowny.DockCol = 0;
            this.PasekNarzedzi_Glowny.DockRow = 1;
            this.PasekNarzedzi_Glowny.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.PasekNarzedzi_Glowny.Text = "Główny";
            this.PasekNarzedzi_Glowny.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciksUsun,
                this.PrzyciskOdswiez});
            // 
            // menu items
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciksUsun.Caption = "Usuń";
            this.PrzyciksUsun.Name = "PrzyciksUsun";
            this.PrzyciksUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciksUsun_ItemClick);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskDrukuj,
                this.PrzyciskPodgladWydruku,
                this.MenuDrukuj_Wybrane});
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.MenuDrukuj_Wybrane.Caption = "Wybrane";
            this.MenuDrukuj_Wybrane.Name = "MenuDrukuj_Wybrane";
            this.MenuDrukuj_Wybrane.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuDrukuj_WybranyDokument,
                this.MenuRaport_ZarejestrujWybrany});
            this.MenuDrukuj_WybranyDokument.Caption = "Wybrany dokument";
            this.MenuDrukuj_WybranyDokument.Name = "MenuDrukuj_WybranyDokument";
            this.MenuDrukuj_WybranyDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_WybranyDokument_ItemClick);
            this.MenuRaport_ZarejestrujWybrany.Caption = "Zarejestruj wybrany";
            this.MenuRaport_ZarejestrujWybrany.Name = "MenuRaport_ZarejestrujWybrany";
            this.MenuRaport_ZarejestrujWybrany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRaport_ZarejestrujWybrany_ItemClick);
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuSpecjalne_PrzepiszTytulem,
                this.MenuSpecjalne_DokumentZrodlowy,
                this.MenuSpecjalne_PrzypiszRejestrKasowy,
                this.MenuSpecjalne_PrzypiszGrupeKosztow,
                this.MenuSpecjalne_Przelicz,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage,
                this.MenuSpecjalne_Archiwalny_Oznacz,
                this.MenuSpecjalne_Archiwalny_Usun,
                this.MenuSpecjalne2});
            this.MenuSpecjalne_PrzepiszTytulem.Caption = "Przepisz tytułem";
            this.MenuSpecjalne_PrzepiszTytulem.Name = "MenuSpecjalne_PrzepiszTytulem";
            this.MenuSpecjalne_PrzepiszTytulem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzepiszTytulem_ItemClick);
            this.MenuSpecjalne_DokumentZrodlowy.Caption = "Dokument źródłowy";
            this.MenuSpecjalne_DokumentZrodlowy.Name = "MenuSpecjalne_DokumentZrodlowy";
            this.MenuSpecjalne_DokumentZrodlowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_DokumentZrodlowy_ItemClick);
            this.MenuSpecjalne_PrzypiszRejestrKasowy.Caption = "Przypisz rejestr kasowy";
            this.MenuSpecjalne_PrzypiszRejestrKasowy.Name = "MenuSpecjalne_PrzypiszRejestrKasowy";
            this.MenuSpecjalne_PrzypiszRejestrKasowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszRejestrKasowy_ItemClick);
            this.MenuSpecjalne_PrzypiszGrupeKosztow.Caption = "Przypisz grupę kosztów";
            this.MenuSpecjalne_PrzypiszGrupeKosztow.Name = "MenuSpecjalne_PrzypiszGrupeKosztow";
            this.MenuSpecjalne_PrzypiszGrupeKosztow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszGrupeKosztow_ItemClick);
            this.MenuSpecjalne_Przelicz.Caption = "Przelicz";
            this.MenuSpecjalne_Przelicz.Name = "MenuSpecjalne_Przelicz";
            this.MenuSpecjalne_Przelicz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Przelicz_ItemClick);
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            this.MenuSpecjalne_Archiwalny_Oznacz.Caption = "Oznacz jako archiwalny";
            this.MenuSpecjalne_Archiwalny_Oznacz.Name = "MenuSpecjalne_Archiwalny_Oznacz";
            this.MenuSpecjalne_Archiwalny_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwalny_Usun.Caption = "Usuń z archiwum";
            this.MenuSpecjalne_Archiwalny_Usun.Name = "MenuSpecjalne_Archiwalny_Usun";
            this.MenuSpecjalne_Archiwalny_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Usun_ItemClick);
            this.MenuSpecjalne2.Caption = "Numeracja";
            this.MenuSpecjalne2.Name = "MenuSpecjalne2";
            this.MenuSpecjalne2.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuSpecjalne2_PonownieNumeruj,
                this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer});
            this.MenuSpecjalne2_PonownieNumeruj.Caption = "Ponownie numeruj";
            this.MenuSpecjalne2_PonownieNumeruj.Name = "MenuSpecjalne2_PonownieNumeruj";
            this.MenuSpecjalne2_PonownieNumeruj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne2_PonownieNumeruj_ItemClick);
            this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer.Caption = "Ponownie numeruj od wskazanego numeru";
            this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer.Name = "MenuSpecjalne_PonownieNumeruj_WskazanyNumer";
            this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PonownieNumeruj_WskazanyNumer_ItemClick);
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
                this.MenuEksportuj_Lista,
                this.MenuEksportuj_RewizorGT});
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            this.MenuEksportuj_Lista.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuEksportuj_SubiektGT});
            this.MenuEksportuj_SubiektGT.Caption = "Subiekt GT";
            this.MenuEksportuj_SubiektGT.Name = "MenuEksportuj_SubiektGT";
            this.MenuEksportuj_SubiektGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SubiektGT_ItemClick);
            this.MenuEksportuj_RewizorGT.Caption = "Rewizor GT";
            this.MenuEksportuj_RewizorGT.Name = "MenuEksportuj_RewizorGT";
            this.MenuEksportuj_RewizorGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_RewizorGT_ItemClick);
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuWidok_OkresCzasu,
                this.MenuWidok_BiezacyRok});
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            this.MenuWidok_BiezacyRok.Caption = "Bieżący rok";
            this.MenuWidok_BiezacyRok.Name = "MenuWidok_BiezacyRok";
            this.MenuWidok_BiezacyRok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BiezacyRok_ItemClick);
            this.barSubItem1.Caption = "Ustawienia";
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.MenuUstawienia_Resetuj});
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // ListaKW_Okno
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(904, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaKW_Okno";
            this.Text = "Kwity kasowe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKW_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaKW_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Pozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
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
