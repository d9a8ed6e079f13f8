/*
 * Builds a parts demand list for the storage chosen in the toolbar. It runs a grouped SQL query
 * directly over the database connection, copies each result row into a PozycjaRaportu and binds
 * the resulting list to a grid. Nothing is loaded when the form opens, and the Utwórz button is
 * the only path that sets the grid's data source. Each press builds a new list that replaces the
 * previous one. The print and export entries act on whatever the grid shows, and each export asks
 * for a file name first and writes nothing if the dialog is cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Allemex.Dodatki;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;

using DevExpress.XtraSplashScreen;

namespace Allemex.DemontazPojazdow.Raporty
{
    public class Raport_MagazynCzesci_Zapotrzebowanie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the rows of the last Utwórz run. It is null until the first run and is replaced,
        /// not added to, on each later run.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaCzesci;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscSztuk;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// Storage picker. Its EditValue must hold a MagazynPojazdy_Czesci or null, because the
        /// Utwórz handler casts it directly.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Utworz;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public Raport_MagazynCzesci_Zapotrzebowanie()
        {
            InitializeComponent();
        }

        private void Raport_MagazynCzesci_Zapotrzebowanie_Load(object sender, EventArgs e)
        {
        }

        private void Przycisk_Utworz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The direct cast throws InvalidCastException if the combo box holds anything other
            // than a MagazynPojazdy_Czesci, such as text typed by the user. A null value passes
            // the cast and is stopped by the check below.
            Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xPrzyjecie = (Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci)cmbMagazyn.EditValue;

            // When no storage is selected, the handler returns without touching the grid, so the
            // last report stays on screen.
            if (xPrzyjecie != null)
            {
                // Quantities are summed for each group of part name, unit, gross price, net price,
                // producer, model and make, and WartoscNetto is that sum times the group's net
                // price. For example, two lines for the same part at net 10.00 with quantities 2
                // and 3 give Ilosc 5 and WartoscNetto 50.00. Lines that differ in any grouped
                // column, such as price, stay as separate rows. The reader below reads columns by
                // index 0 to 8, so it depends on the order of the SELECT list.
                string SQL_Zapotrzebowanie = "SELECT datalta.MagazynPojazdy_Czesci_WydanieDetail.NazwaCzesci AS Nazwa, logistic.CzescJednostki, SUM(datalta.MagazynPojazdy_Czesci_WydanieDetail.Ilosc) AS [Ilosc],  datalta.MagazynPojazdy_Czesci_WydanieDetail.CenaBrutto, datalta.MagazynPojazdy_Czesci_WydanieDetail.CenaNetto,  SUM(datalta.MagazynPojazdy_Czesci_WydanieDetail.Ilosc) * datalta.MagazynPojazdy_Czesci_WydanieDetail.CenaNetto AS WartoscNetto,  datalta.MagazynPojazdy_Czesci_WydanieDetail.Producent, datalta.MagazynPojazdy_Czesci_WydanieDetail.ModelPojazdu, datalta.MagazynPojazdy_Czesci_WydanieDetail.Marka " + 
                                         "FROM         datalta.MagazynPojazdy_Czesci INNER JOIN  datalta.MagazynPojazdy_Czesci_Wydanie ON datalta.MagazynPojazdy_Czesci_WydanieDetail.Oid = datalta.MagazynPojazdy_Czesci_Wydanie.Siedziba "+
                                         "WHERE datalta.MagazynPojazdy_Czesci.Przyjecie = @Przyjecie " +
                 "GROUP BY datalta.MagazynPojazdy_Czesci_WydanieDetail.NazwaCzesci, logistic.CzescJednostki, datalta.MagazynPojazdy_Czesci_WydanieDetail.CenaBrutto, datalta.MagazynPojazdy_Czesci_WydanieDetail.CenaNetto, datalta.MagazynPojazdy_Czesci_WydanieDetail.ModelPojazdu, datalta.MagazynPojazdy_Czesci_WydanieDetail.Marka, datalta.MagazynPojazdy_Czesci_WydanieDetail.Producent ";

                // The command uses assembly.DatabaseLink as it is. ExecuteReader needs that
                // connection to be open already, and this method never opens or closes it.
                SqlCommand Bufor = new SqlCommand(SQL_Zapotrzebowanie, assembly.DatabaseLink);
                // The selected object's Oid is passed as a string parameter instead of being
                // joined into the SQL text.
                Bufor.Parameters.AddWithValue("@Przyjecie", xPrzyjecie.Oid.ToString());
                SqlDataReader Wynik = Bufor.ExecuteReader();
                try
                {

                // When Wynik is null, Raport is not rebuilt, so the earlier list (or null) is what
                // gets bound at the end.
                if (Wynik != null)
                {
                    Raport = new List<PozycjaRaportu>();

                    // A query that returns no rows leaves an empty list, and binding that list
                    // clears the grid.
                    while (Wynik.Read())
                    {
                        PozycjaRaportu Linia = new PozycjaRaportu();
                        Linia.NazwaCzesci = Wynik.IsDBNull(0) ? "" : Wynik.GetString(0);
                        // A missing unit becomes szt, and other nulls become empty text or zero,
                        // so none of the nine PozycjaRaportu fields set here is left null.
                        Linia.Jednostka = Wynik.IsDBNull(1) ? "szt" : Wynik.GetString(1);
                        // GetInt32 and the GetDecimal calls below need the SQL column types to
                        // match exactly; a column of another numeric type throws
                        // InvalidCastException instead of being converted.
                        Linia.Ilosc = Wynik.IsDBNull(2) ? 0 : Wynik.GetInt32(2);
                        Linia.CenaBrutto = Wynik.IsDBNull(3) ? 0.0m : Wynik.GetDecimal(3);
                        Linia.CenaNetto = Wynik.IsDBNull(4) ? 0.0m : Wynik.GetDecimal(4);
                        Linia.WartoscNetto = Wynik.IsDBNull(5) ? 0.0m : Wynik.GetDecimal(5);
                        Linia.Producent = Wynik.IsDBNull(6) ? "" : Wynik.GetString(6);
                        Linia.ModelPojazdu = Wynik.IsDBNull(7) ? "" : Wynik.GetString(7);
                        Linia.MarkaPojazdu = Wynik.IsDBNull(8) ? "" : Wynik.GetString(8);

                        Raport.Add(Linia);
                    }
                }
                
                }
                finally
                {
                    // The finally block closes the reader and disposes the command even if reading
                    // a row throws, which frees the connection for its next command.
                    if (Wynik != null)
                    {
                        Wynik.Close();
                    }
                    Bufor.Dispose();
                }

                // The grid columns find PozycjaRaportu properties by FieldName, so renaming a
                // property also means changing the matching column.
                Lista.DataSource = Raport;
            }
        }

        private bool kkx(Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie p)
        {
            // Returns true for any issue passed to it, including null.
            return true;
        }

        /// <summary>
        /// Wired to RowStyle but leaves the event arguments unchanged, so every row keeps the
        /// view's default look.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Tag set in InitializeComponent supplies both the default extension and the
            // filter. For example, Tag xls gives DefaultExt xls and Filter Excel (*.xls)|*.xls.
            // Tag.ToString() throws NullReferenceException if the Tag is ever cleared.
            SaveFileDialog Zapis = new SaveFileDialog();

            Zapis.DefaultExt = MenuEksportuj_XLS.Tag.ToString();
            Zapis.Filter = "Excel (*." + MenuEksportuj_XLS.Tag.ToString() + ")|*." + MenuEksportuj_XLS.Tag.ToString();

            if (Zapis.ShowDialog() == DialogResult.OK)
            {
                // The export runs only when the dialog returns OK, so cancelling writes no file.
                Lista.ExportToXls(Zapis.FileName);
            }
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog Zapis = new SaveFileDialog();

            Zapis.DefaultExt = MenuEksportuj_XLSX.Tag.ToString();
            Zapis.Filter = "Excel (*." + MenuEksportuj_XLSX.Tag.ToString() + ")|*." + MenuEksportuj_XLSX.Tag.ToString();

            if (Zapis.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToXlsx(Zapis.FileName);
            }
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog Zapis = new SaveFileDialog();

            Zapis.DefaultExt = MenuEksportuj_DOC.Tag.ToString();
            Zapis.Filter = "Word (*." + MenuEksportuj_DOC.Tag.ToString() + ")|*." + MenuEksportuj_DOC.Tag.ToString();

            if (Zapis.ShowDialog() == DialogResult.OK)
            {
                // The DOC entry writes RTF content under the .doc file name chosen in the dialog.
                Lista.ExportToRtf(Zapis.FileName);
            }
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog Zapis = new SaveFileDialog();

            Zapis.DefaultExt = MenuEksportuj_DOCX.Tag.ToString();
            Zapis.Filter = "Word (*." + MenuEksportuj_DOCX.Tag.ToString() + ")|*." + MenuEksportuj_DOCX.Tag.ToString();

            if (Zapis.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToDocx(Zapis.FileName);
            }
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog Zapis = new SaveFileDialog();

            Zapis.DefaultExt = MenuEksportuj_PDF.Tag.ToString();
            Zapis.Filter = "Adobe Acrobat (*." + MenuEksportuj_PDF.Tag.ToString() + ")|*." + MenuEksportuj_PDF.Tag.ToString();

            if (Zapis.ShowDialog() == DialogResult.OK)
            {
                Lista.ExportToPdf(Zapis.FileName);
            }
        }

        /// <summary>
        /// components holds PaskiNarzedzi, so disposing it releases the toolbar; the grid and dock
        /// controls are released through the form's Controls in base.Dispose.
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
        /// Builds a grid with seven visible columns bound by FieldName to PozycjaRaportu
        /// properties, plus gridColumn1, which has no FieldName and is not shown. It also builds a
        /// toolbar with the storage picker, a date editor, Utwórz and the print and export
        /// submenus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Data = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Utworz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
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
            this.Postep = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaCzesci,
                this.colIloscSztuk,
                this.colCenaBrutto,
                this.colCenaNetto,
                this.colWartoscNetto,
                this.colMarka,
                this.colModel,
                this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            // 
            // kolumny
            // 
            this.colNazwaCzesci.FieldName = "NazwaCzesci";
            this.colNazwaCzesci.Name = "colNazwaCzesci";
            this.colNazwaCzesci.Visible = true;
            this.colNazwaCzesci.VisibleIndex = 0;
            this.colIloscSztuk.FieldName = "Ilosc";
            this.colIloscSztuk.Name = "colIloscSztuk";
            this.colIloscSztuk.Visible = true;
            this.colIloscSztuk.VisibleIndex = 1;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 2;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 3;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 4;
            this.colMarka.FieldName = "MarkaPojazdu";
            this.colMarka.Name = "colMarka";
            this.colMarka.Visible = true;
            this.colMarka.VisibleIndex = 5;
            this.colModel.FieldName = "ModelPojazdu";
            this.colModel.Name = "colModel";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 6;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.cmbMagazyn,
                this.Data,
                this.Przycisk_Utworz,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_Podglad,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.Edytor_Magazyn,
                this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn),
                new DevExpress.XtraBars.LinkPersistInfo(this.Data),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Utworz),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzedzia";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Width = 200;
            // 
            // Edytor_Magazyn
            // 
            this.Edytor_Magazyn.Name = "Edytor_Magazyn";
            // 
            // Data
            // 
            this.Data.Caption = "Data";
            this.Data.Edit = this.repositoryItemDateEdit1;
            this.Data.Name = "Data";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // Przycisk_Utworz
            // 
            this.Przycisk_Utworz.Caption = "Utwórz";
            this.Przycisk_Utworz.Name = "Przycisk_Utworz";
            this.Przycisk_Utworz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Utworz_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.Tag = "xls";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.Tag = "xlsx";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.Tag = "doc";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.Tag = "docx";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.Tag = "pdf";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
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
            // Raport_MagazynCzesci_Zapotrzebowanie
            // 
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_MagazynCzesci_Zapotrzebowanie";
            this.Load += new System.EventHandler(this.Raport_MagazynCzesci_Zapotrzebowanie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
