/*
 * Builds a stock-movement grid for one store or all stores over a date range, with a row per goods
 * name, waste code, unit, receipt price and sale price. GenerujRaport adds receipt quantities from
 * PZ lines and issue quantities from WZ lines through the find-or-add helper Pozycja, splitting
 * each WZ line by its stock issue records. It then writes the stock of each goods at a receipt
 * price onto the first of its rows. The report runs when the form is shown and on refresh. The
 * four print handlers differ only in page orientation and in printing versus preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Microsoft.Win32;

using Allemex.Dodatki;
using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
    // Poprawiono wyświetlanie obrazu poprzez dodanie rozszerzenia okna o Dispose
    public class RaportMagazynowyCena_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        /// <summary>
        /// Rebuilt on each run; the grid is bound to a sorted copy, not to this list.
        /// </summary>
        private List<PozycjaRaportuCena> lista_pozycji;
        #endregion

        #region Kontrolki
        private IContainer components = null;
        private LayoutControl ZarzadzanieWygladem;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn RaportyR2_KolumnaNazwaTowaru;
        private GridColumn RaportyR2_KolumnaKodOdpadu;
        private GridColumn RaportyR2_KolumnaCena;
        private GridColumn RaportyR2_KolumnaPrzyjeto;
        private GridColumn RaportyR2_KolumnaCenaWydania;
        private GridColumn RaportyR2_KolumnaWydano;
        private GridColumn RaportyR2_KolumnaWartoscPrzyjecia;
        private GridColumn RaportyR2_KolumnaWartoscWydania;
        private GridColumn RaportyR2_KolumnaStan;
        private GridColumn RaportyR2_KolumnaStanWartosc;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem5;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colGrupa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Pionowo_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Pionowo_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Poziomo_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Poziomo_Podglad;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        #endregion

        /// <summary>
        /// Store names are loaded once here from the shared XPO session; the combo is not refilled
        /// elsewhere in this form.
        /// </summary>
        public RaportMagazynowyCena_Okno()
        {
            InitializeComponent();
            // The stores by name.
            Edytor_Magazyn.Items.AddRange(new DevExpress.Xpo.XPQuery<Allemex.Odpady.Magazyn>(Allemex.Odpady.Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
        }

        /// <summary>
        /// The period's receipts (PZ) and issues (WZ) of the chosen store per goods and receipt
        /// price, the issues also per sale price, with values, stock at the price and profit.
        /// </summary>
        public void GenerujRaport()
        {
            // A new list keeps rows of the previous run out.
            lista_pozycji = new List<PozycjaRaportuCena>();
            // The end is midnight of the day after Do, used as an exclusive bound, so the whole
            // end day counts. With both dates on day D, the range runs from D 00:00 up to but not
            // including D+1 00:00. Convert.ToDateTime turns a null value into DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Convert.ToString gives empty text when no store is chosen, and empty text turns off
            // the store filter below.
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            // Receipts per receipt price: the period's PZ lines of the store.
            foreach (Allemex.Odpady.xPZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Where(p => NazwaMagazynu == "" || p.Dokument.Magazyn?.NazwaMagazynu == NazwaMagazynu))
                Pozycja(Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Linia.CenaNetto, 0).Przyjeto += Linia.IloscTowaru;
            // Issues per receipt price and sale price: the period's WZ lines of the store, each at the
            // prices of the receipts its stock issues took (its source price when it took none).
            int Typ = (int)Allemex.Dodatki.TypDokumentu.WZOdpady;
            // Issue records of the WZ type are loaded once and indexed by document line id. The
            // lookup returns an empty sequence for a line that has none.
            var WydaniaPozycji = new DevExpress.Xpo.XPQuery<Allemex.Dodatki.MagazynOdpady_Wydanie>(Allemex.Odpady.Sesja.Instancja).Where(w => w.TypDokumentu == Typ).ToList().ToLookup(w => w.IdPozycjiDokumentu);
            foreach (Allemex.Odpady.xWZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Where(p => NazwaMagazynu == "" || p.Dokument.Magazyn?.NazwaMagazynu == NazwaMagazynu))
            {
                var Wydania = WydaniaPozycji[Linia.Id];
                // A line with no issue records is counted whole, with its source price as the
                // receipt price.
                if (!Wydania.Any()) Pozycja(Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Linia.CenaZrodlowa, Linia.CenaNetto).Wydano += Linia.IloscTowaru;
                // Each record adds its issued mass at the receipt price it carries, while the sale
                // price is the line's own, so one WZ line can fill several rows. Records of 5 at
                // price 2 and 3 at price 4, with sale price 6, give rows (2, 6) with 5 and (4, 6)
                // with 3.
                foreach (var Wydanie in Wydania) Pozycja(Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Wydanie.CenaNetto, Linia.CenaNetto).Wydano += Wydanie.WydanaMasa;
            }
            // The stock of each goods at a receipt price (received less issued at it) stands on its first row.
            foreach (PozycjaRaportuCena Pozycja in lista_pozycji.ToList())
                if (!UstawionoStanMagazynowy(Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.CenaPrzyjecia, lista_pozycji.TakeWhile(p => p != Pozycja).ToList()))
                {
                    // The level covers every row of that goods, code and receipt price, whatever
                    // its unit or sale price. Received 10 at price 5, plus issues of 3 and 2 at
                    // price 5 with sale prices 8 and 9, gives Stan 10 − 5 = 5 on the first such
                    // row in insertion order. The others keep their default.
                    var Poziom = lista_pozycji.Where(p => p.NazwaTowaru == Pozycja.NazwaTowaru && p.KodOdpadu == Pozycja.KodOdpadu && p.CenaPrzyjecia == Pozycja.CenaPrzyjecia);
                    Pozycja.Stan = Poziom.Sum(p => p.Przyjeto) - Poziom.Sum(p => p.Wydano);
                }
            // OrderBy is stable, so rows with the same name and receipt price keep their insertion
            // order.
            Lista.DataSource = lista_pozycji.OrderBy(p => p.NazwaTowaru).ThenBy(p => p.CenaPrzyjecia).ToList();
        }

        /// <summary>The row of the goods and code at the receipt and sale price, added when missing.</summary>
        private PozycjaRaportuCena Pozycja(string NazwaTowaru, string KodOdpadu, string Jednostka, decimal CenaPrzyjecia, decimal CenaWydania)
        {
            // ZnajdzPozycje gets all five values. When it returns null, a row with them is added
            // and returned, so callers can add to it directly.
            PozycjaRaportuCena Pozycja = PozycjaRaportuCena.ZnajdzPozycje(lista_pozycji, NazwaTowaru, KodOdpadu, Jednostka, CenaPrzyjecia, CenaWydania);
            if (Pozycja == null)
                lista_pozycji.Add(Pozycja = new PozycjaRaportuCena { NazwaTowaru = NazwaTowaru, KodOdpadu = KodOdpadu, Jednostka = Jednostka, CenaPrzyjecia = CenaPrzyjecia, CenaWydania = CenaWydania });
            return Pozycja;
        }

        /// <summary>Whether the list holds a row of the goods at the receipt price, which then holds that price's stock.</summary>
        public bool UstawionoStanMagazynowy(string nazwa_towaru, string kod_odpadu, decimal cena_przyjecia, List<PozycjaRaportuCena> lista)
        {
            // Unit and sale price are ignored. The caller passes the rows ahead of the current
            // one, so the checks grow with the square of the row count.
            return lista.Any(p => p.NazwaTowaru == nazwa_towaru && p.KodOdpadu == kod_odpadu && p.CenaPrzyjecia == cena_przyjecia);
        }

        /// <summary>
        /// Runs the first report once the form is visible, with today's dates and no store chosen.
        /// Errors become a message.
        /// </summary>
        private void RaportMagazynowyCena_Okno_Shown(object sender, EventArgs e)
        {
            try
            {
                GenerujRaport();
            }
            catch (Exception x)
            {
                Allemex.ModalMessageBox.Show("Wystąpił następujący błąd podczas przygotowywania raportu: " + x.Message, "Raport magazynowy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reactivates the form that ManageFormXtraModal reports as active, ignoring errors.
        /// Through finally it calls RemoveAlways for this form even when that step fails.
        /// </summary>
        private void RaportMagazynowyCena_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                XtraForm f = Allemex.Tools.ManageFormXtraModal.ActiveForm;
                if (f != null)
                {
                    f.Activate();
                }


            }
            catch
            {

            }
            finally
            {
                Allemex.Tools.ManageFormXtraModal.RemoveAlways(this);
            }
        }

        /// <summary>
        /// Hooks the shared header handler, sets every margin to 20, uses portrait and prints the
        /// grid directly. Errors are swallowed, so a failed print shows nothing.
        /// </summary>
        private void MenuDrukuj_Pionowo_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Wydruki.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = false;
                cPrint.CreatePageForEachLink();
                cPrint.Print();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the portrait print, but opens a preview instead.
        /// </summary>
        private void MenuDrukuj_Pionowo_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Wydruki.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = false;
                cPrint.CreatePageForEachLink();
                cPrint.ShowPreview();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same setup with landscape pages, printed directly.
        /// </summary>
        private void MenuDrukuj_Poziomo_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Wydruki.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = true;
                cPrint.CreatePageForEachLink();
                cPrint.Print();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same setup with landscape pages, shown as a preview.
        /// </summary>
        private void MenuDrukuj_Poziomo_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;

                if (wg != null)
                {
                    DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
                    if (popraw_link != null)
                    {
                        popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Wydruki.Drukowanie.CreateDetail);
                    }
                }

                DevExpress.XtraGrid.Views.Printing.PrintableComponentLink cPrint = new DevExpress.XtraGrid.Views.Printing.PrintableComponentLink();
                cPrint.Component = Lista;
                cPrint.PrintingSystem.PageSettings.RightMargin = cPrint.PrintingSystem.PageSettings.LeftMargin = cPrint.PrintingSystem.PageSettings.TopMargin = cPrint.PrintingSystem.PageSettings.BottomMargin = 20;
                cPrint.PrintingSystem.PageSettings.Landscape = true;
                cPrint.CreatePageForEachLink();
                cPrint.ShowPreview();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the report with the current dates and store.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        /// <summary>
        /// Creates and wires the controls in code. Both date editors start at today, and the grid
        /// columns bind by field name to the report row properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ZarzadzanieWygladem = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR2_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaCenaWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaWartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaWartoscWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR2_KolumnaStanWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Pionowo_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Pionowo_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Poziomo_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Poziomo_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj, this.MenuDrukuj_Pionowo_Drukuj, this.MenuDrukuj_Pionowo_Podglad, this.MenuDrukuj_Poziomo_Drukuj, this.MenuDrukuj_Poziomo_Podglad, this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.cmbMagazyn, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Edytor_Magazyn });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Pionowo_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Pionowo_Podglad), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Poziomo_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Poziomo_Podglad) });
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Pionowo_Drukuj.Caption = "Pionowo drukuj";
            this.MenuDrukuj_Pionowo_Podglad.Caption = "Pionowo podgląd";
            this.MenuDrukuj_Poziomo_Drukuj.Caption = "Poziomo drukuj";
            this.MenuDrukuj_Poziomo_Podglad.Caption = "Poziomo podgląd";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportyR2_KolumnaNazwaTowaru, this.RaportyR2_KolumnaKodOdpadu, this.RaportyR2_KolumnaCena, this.RaportyR2_KolumnaPrzyjeto, this.RaportyR2_KolumnaCenaWydania, this.RaportyR2_KolumnaWydano, this.RaportyR2_KolumnaWartoscPrzyjecia, this.RaportyR2_KolumnaWartoscWydania, this.RaportyR2_KolumnaStan, this.RaportyR2_KolumnaStanWartosc, this.gridColumn1, this.gridColumn2, this.colGrupa });
            this.RaportyR2_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.RaportyR2_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportyR2_KolumnaNazwaTowaru.Visible = true;
            this.RaportyR2_KolumnaNazwaTowaru.VisibleIndex = 0;
            this.RaportyR2_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.RaportyR2_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.RaportyR2_KolumnaKodOdpadu.Visible = true;
            this.RaportyR2_KolumnaKodOdpadu.VisibleIndex = 1;
            this.RaportyR2_KolumnaCena.Caption = "Cena";
            this.RaportyR2_KolumnaCena.FieldName = "CenaPrzyjecia";
            this.RaportyR2_KolumnaCena.Visible = true;
            this.RaportyR2_KolumnaCena.VisibleIndex = 2;
            this.RaportyR2_KolumnaPrzyjeto.Caption = "Przyjęto";
            this.RaportyR2_KolumnaPrzyjeto.FieldName = "Przyjeto";
            this.RaportyR2_KolumnaPrzyjeto.Visible = true;
            this.RaportyR2_KolumnaPrzyjeto.VisibleIndex = 3;
            this.RaportyR2_KolumnaCenaWydania.Caption = "Cena wydania";
            this.RaportyR2_KolumnaCenaWydania.FieldName = "CenaWydania";
            this.RaportyR2_KolumnaCenaWydania.Visible = true;
            this.RaportyR2_KolumnaCenaWydania.VisibleIndex = 4;
            this.RaportyR2_KolumnaWydano.Caption = "Wydano";
            this.RaportyR2_KolumnaWydano.FieldName = "Wydano";
            this.RaportyR2_KolumnaWydano.Visible = true;
            this.RaportyR2_KolumnaWydano.VisibleIndex = 5;
            this.RaportyR2_KolumnaWartoscPrzyjecia.Caption = "Wartość przyjęcia";
            this.RaportyR2_KolumnaWartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.RaportyR2_KolumnaWartoscPrzyjecia.Visible = true;
            this.RaportyR2_KolumnaWartoscPrzyjecia.VisibleIndex = 6;
            this.RaportyR2_KolumnaWartoscWydania.Caption = "Wartość wydania";
            this.RaportyR2_KolumnaWartoscWydania.FieldName = "WartoscWydania";
            this.RaportyR2_KolumnaWartoscWydania.Visible = true;
            this.RaportyR2_KolumnaWartoscWydania.VisibleIndex = 7;
            this.RaportyR2_KolumnaStan.Caption = "Stan";
            this.RaportyR2_KolumnaStan.FieldName = "Stan";
            this.RaportyR2_KolumnaStan.Visible = true;
            this.RaportyR2_KolumnaStan.VisibleIndex = 8;
            this.RaportyR2_KolumnaStanWartosc.Caption = "Wartość stanu";
            this.RaportyR2_KolumnaStanWartosc.FieldName = "WartoscStanu";
            this.RaportyR2_KolumnaStanWartosc.Visible = true;
            this.RaportyR2_KolumnaStanWartosc.VisibleIndex = 9;
            this.gridColumn1.Caption = "Jednostka";
            this.gridColumn1.FieldName = "Jednostka";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn2.Caption = "Zysk";
            this.gridColumn2.FieldName = "Zysk";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 12;
            this.ZarzadzanieWygladem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZarzadzanieWygladem.Root = this.layoutControlGroup1;
            this.ZarzadzanieWygladem.Controls.Add(this.Lista);
            this.layoutControlItem5.Control = this.Lista;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem5 });
            this.Shown += this.RaportMagazynowyCena_Okno_Shown;
            this.FormClosing += this.RaportMagazynowyCena_Okno_FormClosing;
            this.MenuDrukuj_Pionowo_Drukuj.ItemClick += this.MenuDrukuj_Pionowo_Drukuj_ItemClick;
            this.MenuDrukuj_Pionowo_Podglad.ItemClick += this.MenuDrukuj_Pionowo_Podglad_ItemClick;
            this.MenuDrukuj_Poziomo_Drukuj.ItemClick += this.MenuDrukuj_Poziomo_Drukuj_ItemClick;
            this.MenuDrukuj_Poziomo_Podglad.ItemClick += this.MenuDrukuj_Poziomo_Podglad_ItemClick;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.ZarzadzanieWygladem, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "Raport magazynowy cena";
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release the rest.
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
