/*
 * Lists every transfer record from Program.ppViewZestawieniePrzekazan.Dane whose DataWystawienia
 * falls in the chosen range. Each record becomes one grid row, with no merging, and carries the
 * waste group and kind, quantity, parties, origin code and card number. Raport is bound to the
 * grid once in the constructor; refresh clears and refills it in place and then makes the grid
 * re-read it. Printing and preview take the grid as shown. Each export handler sets the column
 * layout the file should have, saves through a dialog and opens the file, then sets a fixed screen
 * layout that hides six of the thirteen columns.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class PPS_3_ZestawienieZebranych_KPO_Okno : DevExpress.XtraEditors.XtraForm
    {
        // Zmienne

        private List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        /// <summary>
        /// Owns the BarManager, so Dispose takes the toolbar down with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc;
        /// <summary>
        /// Bound to the numeric ZrodloPochodzenia property, so this column shows the code 1, 2 or 3
        /// rather than its text.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia;
        /// <summary>
        /// Visible when the form opens. Every export leaves it hidden, and only the PDF export puts
        /// it in the file.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// DataOd and DataDo start at DateTime.Today, which is midnight, and bound the filter
        /// inclusively at both ends.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        // Definicja klasy pozycji raportu

        private class PozycjaRaportu
        {
            /// <summary>
            /// Filled from Odpad_Nazwa, the same source as NazwaRodzaju, so both columns always
            /// hold the same text.
            /// </summary>
            public string NazwaSprzetu { get; set; }

            public string NumerGrupy { get; set; }

            public string NazwaGrupy { get; set; }

            public string NumerRodzaju { get; set; }

            public string NazwaRodzaju { get; set; }

            /// <summary>
            /// Holds the quantity of a single record. Unlike the waste summary window, nothing is
            /// summed here.
            /// </summary>
            public decimal IloscZebrana { get; set; }

            /// <summary>
            /// Derived on each read: 1500 gives 1.5 and 40 gives 0.04.
            /// </summary>
            public decimal IloscZebranaMg => IloscZebrana / 1000;

            public string Zleceniodawca { get; set; }

            public string Przekazujacy { get; set; }

            /// <summary>
            /// Holds Kontrahent_ZrodloPochodzenia as an int. A null source value converts to 0.
            /// </summary>
            public int ZrodloPochodzenia { get; set; }

            public string ZrodloPochodzenia_Opis
            {
                get
                {
                    // Maps 1, 2 and 3 to the three labels. Zero and any other value give an empty
                    // string.
                    switch (ZrodloPochodzenia)
                    {
                        case 1:
                            return "Produkujący";
                        case 2:
                            return "IPOK";
                        case 3:
                            return "BDO";
                        default:
                            return "";
                    }
                }
            }

            /// <summary>
            /// Filled from WystawcaKPO_NazwaPelna.
            /// </summary>
            public string EkoMaster { get; set; }

            /// <summary>
            /// Kept on each row so the date can appear as a column, even though the filter has
            /// already used it.
            /// </summary>
            public DateTime DataWystawienia { get; set; }

            public string NumerKPO { get; set; }
        }


        // Budowa okna

        public PPS_3_ZestawienieZebranych_KPO_Okno()
        {
            InitializeComponent();

            // Binds this list instance. Refresh must clear and refill it rather than assign a new
            // list, or the grid would keep showing the old one.
            Lista.DataSource = Raport;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each refresh is a full rebuild. Without this step, rows from the previous refresh
            // would stay and be duplicated.
            Raport.Clear();

            // Only reads the shared view's current rows, so the list reflects whatever that view
            // last loaded.
            foreach (ViewRecord wiersz in Program.ppViewZestawieniePrzekazan.Dane.Cast<ViewRecord>())
            {
                // The comparison uses full date-time values. With both bounds at today's midnight,
                // a record stamped 09:00 today is after DataDo and is skipped.
                if ((Convert.ToDateTime(wiersz["DataWystawienia"]) >= Convert.ToDateTime(DataOd.EditValue)) && (Convert.ToDateTime(wiersz["DataWystawienia"]) <= Convert.ToDateTime(DataDo.EditValue)))
                {
                    // Adds one row per matching record, so two records for the same waste and
                    // contractor appear as two lines. Convert turns null text fields into empty
                    // strings and null numbers into 0.
                    Raport.Add(new PozycjaRaportu
                    {
                        NazwaSprzetu = Convert.ToString(wiersz["Odpad_Nazwa"]),
                        NumerGrupy = Convert.ToString(wiersz["GrupaOdpadow_Kod"]),
                        NazwaGrupy = Convert.ToString(wiersz["GrupaOdpadow_Nazwa"]),
                        NumerRodzaju = Convert.ToString(wiersz["Odpad_Kod"]),
                        NazwaRodzaju = Convert.ToString(wiersz["Odpad_Nazwa"]),
                        IloscZebrana = Convert.ToDecimal(wiersz["ProtokolPrzyjeciaSprzetu_Naczynie_ZebranaIloscOdpadu"]),
                        Zleceniodawca = Convert.ToString(wiersz["Gospodarka_Kod"]),
                        Przekazujacy = Convert.ToString(wiersz["Kontrahent_NazwaPelna"]),
                        ZrodloPochodzenia = Convert.ToInt32(wiersz["Kontrahent_ZrodloPochodzenia"]),
                        EkoMaster = Convert.ToString(wiersz["WystawcaKPO_NazwaPelna"]),
                        DataWystawienia = Convert.ToDateTime(wiersz["DataWystawienia"]),
                        NumerKPO = Convert.ToString(wiersz["NumerKPO"])
                    });
                }
            }

            // The list changed in place, so the grid must read it again.
            Lista.RefreshDataSource();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as it currently looks, so after any export it has the narrower
            // seven-column layout.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Previews the same current layout that printing uses.
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            // Before saving, every column except the Mg one is shown, so the Excel file carries
            // all the details and the raw quantity.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = true;

            #endregion

            #region Zapis do pliku

            SaveFileDialog ZapiszJakoOkno = new SaveFileDialog();

            ZapiszJakoOkno.Filter = "Plik MS Excel (*.xls)|*.xls";

            // The dialog starts in the user's temporary-files location from Program.Uzytkownik.
            ZapiszJakoOkno.InitialDirectory = Program.Uzytkownik.Lokalizacja_PlikiTymczasowe;

            // If the user cancels, no file is written, but the layout below is still applied.
            if (ZapiszJakoOkno.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToXls(ZapiszJakoOkno.FileName);

                // Passes the saved path to Process.Start so the file opens right after export.
                Process.Start(ZapiszJakoOkno.FileName);
            }

            #endregion

            #region Obsługa interfejsu użytkownika

            // After a save or a cancel, the screen keeps seven columns. It hides Mg, Przekazujący,
            // origin, Eko master, issue date and KPO number, which differs from the layout the
            // form opens with, where all thirteen columns are visible.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = false;

            #endregion
        }

        /// <summary>
        /// Follows the same flow as the XLS export; only the filter and the ExportToXlsx call
        /// differ.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            // As for XLS, all detail columns are shown for the file, even those that were hidden
            // on screen by an earlier export.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = true;

            #endregion

            #region Zapis do pliku

            SaveFileDialog ZapiszJakoOkno = new SaveFileDialog();

            ZapiszJakoOkno.Filter = "Plik MS Excel (*.xlsx)|*.xlsx";

            ZapiszJakoOkno.InitialDirectory = Program.Uzytkownik.Lokalizacja_PlikiTymczasowe;

            if (ZapiszJakoOkno.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToXlsx(ZapiszJakoOkno.FileName);

                Process.Start(ZapiszJakoOkno.FileName);
            }

            #endregion

            #region Obsługa interfejsu użytkownika

            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = false;

            #endregion
        }

        /// <summary>
        /// Produces a two-column PDF with the kind name and the Mg quantity.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            // Everything except NazwaRodzaju and IloscMg is hidden, so the PDF carries only those
            // two columns.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = false;

            #endregion

            #region Zapis do pliku

            SaveFileDialog ZapiszJakoOkno = new SaveFileDialog();

            ZapiszJakoOkno.Filter = "Plik PDF (*.pdf)|*.pdf";

            // Uses the same starting folder as the Excel exports.
            ZapiszJakoOkno.InitialDirectory = Program.Uzytkownik.Lokalizacja_PlikiTymczasowe;

            if (ZapiszJakoOkno.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToPdf(ZapiszJakoOkno.FileName);

                // Opens the PDF through Process.Start once it is written.
                Process.Start(ZapiszJakoOkno.FileName);
            }

            #endregion

            #region Obsługa interfejsu użytkownika

            // Ends in the same seven-column screen layout as the Excel exports, with Mg hidden
            // again.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = false;

            #endregion
        }

        /// <summary>
        /// Creates thirteen columns, all visible, with VisibleIndex 0 to 12 in the order they are
        /// added. Each column is bound to a PozycjaRaportu property by FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia });
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Caption = "Numer grupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.FieldName = "NumerGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.VisibleIndex = 0;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Caption = "Nazwa sprzętu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.FieldName = "NazwaSprzetu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.VisibleIndex = 1;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Caption = "Numer rodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.FieldName = "NumerRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.VisibleIndex = 2;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Caption = "Nazwa grupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.FieldName = "NazwaGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.VisibleIndex = 3;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Caption = "Nazwa rodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.FieldName = "NazwaRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.VisibleIndex = 4;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Caption = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.FieldName = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.VisibleIndex = 5;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Caption = "Przekazujący";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.FieldName = "Przekazujacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.VisibleIndex = 6;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Caption = "Eko master";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.FieldName = "EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.VisibleIndex = 7;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Caption = "Ilość";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.FieldName = "IloscZebrana";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.VisibleIndex = 8;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Caption = "Źródło pochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.FieldName = "ZrodloPochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.VisibleIndex = 9;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Caption = "Ilość [Mg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.FieldName = "IloscZebranaMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.VisibleIndex = 10;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Caption = "Numer KPO";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.FieldName = "NumerKPO";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.VisibleIndex = 11;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Caption = "Data wystawienia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.FieldName = "DataWystawienia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.VisibleIndex = 12;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "PPS 3 zestawienie zebranych KPO";
        }

        /// <summary>
        /// Disposes the container that holds PaskiNarzedzi before the base form disposes its
        /// controls.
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
