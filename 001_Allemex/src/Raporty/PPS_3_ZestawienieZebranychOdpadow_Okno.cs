/*
 * Builds a summary of collected waste for a date range from the rows of
 * Program.ppViewZestawieniePrzekazan.Dane. Rows that share the waste code, Gospodarka_Kod and
 * contractor are merged into one line whose quantity is their sum. The Raport list is bound to the
 * grid once in the constructor, and the refresh handler clears and refills that same list, then
 * asks the grid to re-read it, so the binding never has to be redone. Printing and preview use the
 * grid as shown. Each export handler sets the column layout wanted in the file, saves through a
 * dialog, opens the file and then sets the screen layout again.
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
    public partial class PPS_3_ZestawienieZebranychOdpadow_Okno : DevExpress.XtraEditors.XtraForm
    {
        // Zmienne

        private List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        /// <summary>
        /// Owns the BarManager created in InitializeComponent, so disposing it in Dispose also
        /// takes the toolbar down with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc;
        /// <summary>
        /// Shows IloscZebranaMg and is visible when the form opens. Every export handler hides it
        /// on exit, and only the PDF export puts it in the file.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// DataOd and DataDo both start at DateTime.Today, which is midnight, and bound the
        /// DataWystawienia filter inclusively at both ends.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        /// <summary>
        /// No export handler changes this column, so whatever visibility it has on screen carries
        /// into every exported file, the PDF included.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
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
            public string NazwaTowaru { get; set; }

            public string KodOdpadu { get; set; }

            public string Zleceniodawca { get; set; }

            public string Kontrahent { get; set; }

            /// <summary>
            /// Holds the sum of ProtokolPrzyjeciaSprzetu_Naczynie_ZebranaIloscOdpadu over every
            /// source row merged into this line. It starts at 0 when the line is created.
            /// </summary>
            public decimal IloscZebrana { get; set; }

            /// <summary>
            /// Computed on each read as IloscZebrana divided by 1000, so it always follows the sum
            /// without being stored. For example, 2500 gives 2.5 and 750 gives 0.75.
            /// </summary>
            public decimal IloscZebranaMg => IloscZebrana / 1000;
        }


        // Budowa okna

        public PPS_3_ZestawienieZebranychOdpadow_Okno()
        {
            InitializeComponent();

            // Binds the list object itself. The refresh handler must keep changing this same
            // instance, because assigning a new list to Raport would leave the grid on the old
            // one.
            Lista.DataSource = Raport;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starting from an empty list makes each refresh a full rebuild. Without this step,
            // the sums from the previous refresh would be added to again.
            Raport.Clear();

            // Only reads the shared view's current rows and never reloads it, so the report shows
            // whatever that view last loaded.
            foreach (ViewRecord wiersz in Program.ppViewZestawieniePrzekazan.Dane.Cast<ViewRecord>())
            {
                // Both bounds are inclusive and are compared as full date-time values. With DataOd
                // and DataDo both at today's midnight, a row stamped 10:00 today is later than
                // DataDo and is left out.
                if ((Convert.ToDateTime(wiersz["DataWystawienia"]) >= Convert.ToDateTime(DataOd.EditValue)) && (Convert.ToDateTime(wiersz["DataWystawienia"]) <= Convert.ToDateTime(DataDo.EditValue)))
                {
                    // The key is the triple Odpad_Kod, Gospodarka_Kod and Kontrahent_NazwaPelna,
                    // each converted to a string. A null part becomes an empty string, so rows
                    // missing the same part still group together.
                    if(Raport.Find(p => p.KodOdpadu == Convert.ToString(wiersz["Odpad_Kod"]) && p.Zleceniodawca == Convert.ToString(wiersz["Gospodarka_Kod"]) && p.Kontrahent == Convert.ToString(wiersz["Kontrahent_NazwaPelna"])) == null)
                    {
                        // The line is created with a zero quantity and takes its name from the
                        // first matching row. Later rows with the same key but a different
                        // Odpad_Nazwa do not change that name.
                        Raport.Add(new PozycjaRaportu() { NazwaTowaru = Convert.ToString(wiersz["Odpad_Nazwa"]), KodOdpadu = Convert.ToString(wiersz["Odpad_Kod"]), Zleceniodawca = Convert.ToString(wiersz["Gospodarka_Kod"]), Kontrahent = Convert.ToString(wiersz["Kontrahent_NazwaPelna"])});
                    }

                    // Looks the line up again, and the lookup always succeeds because the line was
                    // added above if it was missing. For example, two rows with the same key and
                    // quantities 120 and 80 give one line with IloscZebrana 200 and IloscZebranaMg
                    // 0.2.
                    Raport.Find(p => p.KodOdpadu == Convert.ToString(wiersz["Odpad_Kod"]) && p.Zleceniodawca == Convert.ToString(wiersz["Gospodarka_Kod"]) && p.Kontrahent == Convert.ToString(wiersz["Kontrahent_NazwaPelna"])).IloscZebrana += Convert.ToDecimal(wiersz["ProtokolPrzyjeciaSprzetu_Naczynie_ZebranaIloscOdpadu"]);
                }
            }

            // The list was changed in place, so the grid has to be told to read it again.
            Lista.RefreshDataSource();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as it currently looks, including whatever column visibility the last
            // export left.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// The file gets the columns that are visible at export time, so visibility is set before
        /// the save and set again after it.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            // Excel files carry the raw quantity column but not the Mg column.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = false;

            #endregion

            #region Zapis do pliku

            SaveFileDialog ZapiszJakoOkno = new SaveFileDialog();

            ZapiszJakoOkno.Filter = "Plik MS Excel (*.xls)|*.xls";

            // The dialog opens in the temporary-files location taken from Program.Uzytkownik.
            ZapiszJakoOkno.InitialDirectory = Program.Uzytkownik.Lokalizacja_PlikiTymczasowe;

            // If the user cancels, nothing is written, but the visibility reset below still runs.
            if (ZapiszJakoOkno.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToXls(ZapiszJakoOkno.FileName);

                // Passes the saved path to Process.Start so the file opens as soon as it is
                // written.
                Process.Start(ZapiszJakoOkno.FileName);
            }

            #endregion

            #region Obsługa interfejsu użytkownika

            // Leaves the screen with the Mg column hidden, although the form opened with it
            // visible.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = false;

            #endregion
        }

        /// <summary>
        /// Follows the same flow as the XLS export; only the file filter and the ExportToXlsx call
        /// differ.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = false;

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

            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = false;

            #endregion
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Obsługa interfejsu użytkownika

            // The PDF keeps only KodOdpadu and the Mg quantity, plus colKontrahent, which no
            // handler changes.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = false;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = true;

            #endregion

            #region Zapis do pliku

            SaveFileDialog ZapiszJakoOkno = new SaveFileDialog();

            ZapiszJakoOkno.Filter = "Plik PDF (*.pdf)|*.pdf";

            ZapiszJakoOkno.InitialDirectory = Program.Uzytkownik.Lokalizacja_PlikiTymczasowe;

            if (ZapiszJakoOkno.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToPdf(ZapiszJakoOkno.FileName);

                Process.Start(ZapiszJakoOkno.FileName);
            }

            #endregion

            #region Obsługa interfejsu użytkownika

            // Sets the same screen layout that the Excel exports leave.
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = false;

            #endregion
        }

        /// <summary>
        /// Binds six grid columns to PozycjaRaportu properties by FieldName. If a property is
        /// renamed without updating its FieldName, that column shows nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc, this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg, this.colKontrahent });
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Caption = "Nazwa towaru";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.FieldName = "NazwaTowaru";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_NazwaTowaru.VisibleIndex = 0;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Caption = "Kod odpadu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.FieldName = "KodOdpadu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_KodOdpadu.VisibleIndex = 1;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Caption = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.FieldName = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Zleceniodawca.VisibleIndex = 2;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Caption = "Ilość";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.FieldName = "IloscZebrana";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_Ilosc.VisibleIndex = 3;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Caption = "Ilość [Mg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.FieldName = "IloscZebranaMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.Visible = true;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranychOdpadow_Okno_IloscMg.VisibleIndex = 4;
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 5;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "PPS 3 zestawienie zebranych odpadów";
        }

        /// <summary>
        /// Disposes the container that owns PaskiNarzedzi before the base form disposes its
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
