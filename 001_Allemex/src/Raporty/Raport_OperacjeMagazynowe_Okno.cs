/*
 * Builds a per-product stock movement report with a running balance for a chosen date range.
 * Clicking Odśwież reads receipts from Ruch and issues from Wydanie through XPO for the selected
 * product. It maps both into PozycjaRaportu rows, orders them by day and accumulates Stan from the
 * starting balance typed into calcStanPoczatkowy. Price and unit choices do not narrow those
 * queries; they become column filters on the grid, and the price drop-down is refilled from
 * GenerujListeCenZakupu on each refresh. Load must run first, since it sets the dates, the
 * "WSZYSTKIE" defaults and the product lookup source that the refresh reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    public class Raport_OperacjeMagazynowe_Okno : XtraForm
    {
        public int IdTowaru;
        /// <summary>
        /// Receipts followed by issues, in query order, before the by-day sort.
        /// </summary>
        List<PozycjaRaportu> Raport;
        /// <summary>
        /// Raport ordered by day; this is the list bound to the grid and the one whose Stan values
        /// are filled in.
        /// </summary>
        List<PozycjaRaportu> Posortowana;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem MagazynLista;
        private RepositoryItemComboBox cmbMagazyn;
        private DevExpress.XtraBars.BarEditItem TowarLista;
        private RepositoryItemSearchLookUpEdit SearchTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarEditItem CenaZakupuLista;
        private RepositoryItemComboBox cmbCenaZakupu;
        private DevExpress.Xpo.XPCollection DaneTowary;
        private GridColumn colKodTowaru;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private DevExpress.Xpo.XPCollection Przyjecia;
        private DevExpress.Xpo.XPCollection Wydania;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private CalcEdit calcStanPoczatkowy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarEditItem JednostkiLista;
        private RepositoryItemComboBox cmbJednostka;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private GridColumn kolData;
        private GridColumn kolNazwaTowaru;
        private GridColumn kolNumerDokumentu;
        private GridColumn kolKodOdpadu;
        private GridColumn kolCenaNetto;
        private GridColumn kolJednostka;
        private GridColumn kolPrzychod;
        private GridColumn kolRozchod;
        private GridColumn kolStan;
        private GridColumn kolWartosc;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.Bar bar2;

        public Raport_OperacjeMagazynowe_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the distinct net prices, in ascending order, of Ruch records whose name equals
        /// NazwaTowaru and whose date lies in the chosen range. When Jednostka is anything other
        /// than "WSZYSTKIE", records in other units are skipped. Records are matched by product
        /// name, not by id. Example: prices 3.50, 2.00 and 3.50 give [2.00, 3.50].
        /// </summary>
        List<decimal> GenerujListeCenZakupu(DateTime DataOd, DateTime DataDo, String NazwaTowaru, String KodOdpadu, String Jednostka, int Magazyn)
        {
            // The upper bound is the start of the day after DataDo, so a DataDo carrying any time
            // of day still covers that whole day.
            var Ruchy = new DevExpress.Xpo.XPCollection(Program.XP.Session(), typeof(Ruch), DevExpress.Data.Filtering.CriteriaOperator.Parse("NazwaTowaru_Kosz = ? and DataOperacji_Kosz >= ? and DataOperacji_Kosz < ?", NazwaTowaru, DataOd.Date, DataDo.Date.AddDays(1.0)));

            List<decimal> Ceny = new List<decimal>();
            foreach (Ruch R in Ruchy)
            {
                if (Jednostka != "WSZYSTKIE" && R.Jednostka_Kosz != Jednostka)
                    continue;

                Decimal Cena = (decimal)R.CenaNetto_Kosz;
                // List.Contains keeps the list free of duplicates, and decimals compare by value,
                // so 2.5 and 2.50 count as one price.
                if (!Ceny.Contains(Cena))
                    Ceny.Add(Cena);
            }
            // Sorting here is what makes the drop-down list prices from lowest to highest.
            Ceny.Sort();

            return Ceny;
        }

        /// <summary>
        /// Sets defaults the refresh depends on: a range from one month before
        /// Program.PoczatekDnia() to Program.KoniecDnia(), no product, and the "WSZYSTKIE" marker
        /// in the price and unit editors, which the refresh tests by string type and by equality.
        /// The product lookup is then bound to a new XPCollection of DaneTowary.
        /// </summary>
        private void Raport_OperacjeMagazynowe_Okno_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = Program.PoczatekDnia().AddMonths(-1);
            DataDo.EditValue = Program.KoniecDnia();

            TowarLista.EditValue = null;
            CenaZakupuLista.EditValue = "WSZYSTKIE";
            JednostkiLista.EditValue = "WSZYSTKIE";

            DaneTowary = new DevExpress.Xpo.XPCollection(Program.XP.Session(), typeof(DaneTowary));
            SearchTowar.DataSource = DaneTowary;
        }

        void TowarLista_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole report in this order: refill the price list, set the price and unit
        /// grid filters, query receipts and issues, merge and sort them, compute the running
        /// balance, then rebind the grid. Nothing changes unless both date editors hold DateTime
        /// values.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // With no product, the price list is emptied and the price filter goes back to
            // "WSZYSTKIE"; the queries below then look for id 0.
            if (TowarLista.EditValue == null)
            {
                CenaZakupuLista.EditValue = "WSZYSTKIE";
                cmbCenaZakupu.Items.Clear();
            }
            else
            {
                cmbCenaZakupu.Items.Clear();
                cmbCenaZakupu.Items.AddRange(GenerujListeCenZakupu((DateTime)DataOd.EditValue, (DateTime)DataDo.EditValue, ((DaneTowary)TowarLista.EditValue).Nazwa, ((DaneTowary)TowarLista.EditValue).KodS, JednostkiLista.EditValue.ToString(), Convert.ToInt32(MagazynLista.EditValue)));

                // A price is selected automatically only when exactly one exists. With zero or
                // several prices a chosen price is kept if it is still in the list, otherwise the
                // filter falls back to "WSZYSTKIE".
                if (cmbCenaZakupu.Items.Count == 1)
                    CenaZakupuLista.EditValue = Convert.ToDecimal(cmbCenaZakupu.Items[0]);
                else if (!cmbCenaZakupu.Items.Contains(CenaZakupuLista.EditValue))
                    CenaZakupuLista.EditValue = "WSZYSTKIE";
            }

            // Reads the Id property of the selected product by reflection; no product gives 0.
            Int32 NrId = (TowarLista.EditValue == null) ? 0 : (Int32)typeof(DaneTowary).GetProperty("Id").GetValue(TowarLista.EditValue, null);

            // A decimal price, set automatically above or chosen from the list, becomes an
            // equality filter on the CenaNetto column, while the "WSZYSTKIE" string takes the
            // other branch. These are grid filters only, so the running Stan computed below still
            // counts rows they hide.
            if (CenaZakupuLista.EditValue.GetType() != typeof(String))
                kolCenaNetto.FilterInfo = new ColumnFilterInfo(new DevExpress.Data.Filtering.BinaryOperator("CenaNetto", CenaZakupuLista.EditValue));
            else
                kolCenaNetto.FilterInfo = new ColumnFilterInfo(String.Format(""));

            // The unit filter works the same way: any value other than "WSZYSTKIE" becomes an
            // equality filter on the Jednostka column.
            if (!"WSZYSTKIE".Equals(JednostkiLista.EditValue))
                kolJednostka.FilterInfo = new ColumnFilterInfo(new DevExpress.Data.Filtering.BinaryOperator(kolJednostka.FieldName, JednostkiLista.EditValue.ToString()));
            else
                kolJednostka.FilterInfo = new ColumnFilterInfo(String.Format(""));
            
            // The criteria are written with plain property names, and the criteria text is then
            // rewritten below so each name carries the _Kosz suffix. Replace changes every
            // occurrence, so both mentions of DataOperacji become DataOperacji_Kosz. The range
            // runs from the start of DataOd to the start of the day after DataDo.
            Przyjecia = new DevExpress.Xpo.XPCollection(Program.XP.Session(), typeof(Ruch), DevExpress.Data.Filtering.CriteriaOperator.Parse("IdTowaru = ? and TypKontrahenta = ? and DataOperacji >= ? and DataOperacji < ?", NrId, TypKontrahenta.Zesrodowiska, ((DateTime)DataOd.EditValue).Date, ((DateTime)DataDo.EditValue).Date.AddDays(1.0)));
            Przyjecia.Sorting.Add(new DevExpress.Xpo.SortProperty("DataOperacji", DevExpress.Xpo.DB.SortingDirection.Ascending));
            Przyjecia.CriteriaString = Przyjecia.CriteriaString.Replace("IdTowaru", "IdTowaru_Kosz");
            Przyjecia.CriteriaString = Przyjecia.CriteriaString.Replace("TypKontrahenta", "TypKontrahenta_Kosz");
            Przyjecia.CriteriaString = Przyjecia.CriteriaString.Replace("DataOperacji", "DataOperacji_Kosz");

            // Each receipt is projected with its quantity in Przyjecie and zero in Wydanie; the
            // orderby sorts by the _Kosz date in memory.
            var ListaPrzyjec = from _przyjecie in Przyjecia.Cast<Ruch>()
                               orderby _przyjecie.DataOperacji_Kosz ascending
                               select new { Data = _przyjecie.DataOperacji_Kosz, Typ = "Przyjęcie", NrDokumentu = _przyjecie.NumerDokumentu, CenaNetto = (decimal)_przyjecie.CenaNetto_Kosz, Jednostka = _przyjecie.Jednostka_Kosz, Przyjecie = (decimal)_przyjecie.Ilosc, Wydanie = (decimal)0.00, Stan = (decimal)0.00, Ruch = _przyjecie, Magazyn = _przyjecie.Magazyn_Kosz };


            // Same renaming as for receipts; "Anulowany = 0" becomes a test on Anulowany_Kosz, so
            // only issues where that field is zero are read.
            Wydania = new DevExpress.Xpo.XPCollection(Program.XP.Session(), typeof(Wydanie), DevExpress.Data.Filtering.CriteriaOperator.Parse("IdTowaru = ? and TypKontrahenta = ? and Anulowany = 0 and DataOperacji >= ? and DataOperacji < ?", NrId, (int)TypKontrahenta.Zesrodowiska, ((DateTime)DataOd.EditValue).Date, ((DateTime)DataDo.EditValue).Date.AddDays(1.0)));
            Wydania.Sorting.Add(new DevExpress.Xpo.SortProperty("DataOperacji", DevExpress.Xpo.DB.SortingDirection.Ascending));
            Wydania.CriteriaString = Wydania.CriteriaString.Replace("IdTowaru", "IdTowaru_Kosz");
            Wydania.CriteriaString = Wydania.CriteriaString.Replace("TypKontrahenta", "TypKontrahenta_Kosz");
            Wydania.CriteriaString = Wydania.CriteriaString.Replace("Anulowany", "Anulowany_Kosz");
            Wydania.CriteriaString = Wydania.CriteriaString.Replace("DataOperacji", "DataOperacji_Kosz");

            // The issued quantity is Netto when it is above zero, otherwise Ilosc. Example: Netto
            // 0 with Ilosc 12 gives 12, while Netto 4.5 gives 4.5 whatever Ilosc is.
            var ListaWydan = from _wydanie in Wydania.Cast<Wydanie>()
                             orderby _wydanie.DataOperacji_Kosz ascending
                             select new { Data = _wydanie.DataOperacji_Kosz, Typ = "Wydanie", NrDokumentu = _wydanie.NumerDokumentu, CenaNetto = (decimal)_wydanie.CenaNetto_Kosz, Jednostka = _wydanie.Jednostka_Kosz, Przyjecie = (decimal)0.00, Wydanie = (_wydanie.Netto > 0.0) ? (decimal)_wydanie.Netto : (decimal)_wydanie.Ilosc, Stan = (decimal)0.00, Ruch = _wydanie, Magazyn = _wydanie.Magazyn_Kosz };

            // Starting balance for the running total; Convert.ToDecimal turns a null editor value
            // into 0.
            Decimal Stan = Convert.ToDecimal(calcStanPoczatkowy.EditValue);

            Raport = new List<PozycjaRaportu>();
            // Receipts are added before issues and every date is cut to midnight; the sort below
            // relies on both.
            Raport.AddRange(ListaPrzyjec.ToList().Select(p => new PozycjaRaportu { DataOperacji = p.Data.Date, NazwaTowaru = p.Ruch.NazwaTowaru_Kosz, NumerDokumentu = p.NrDokumentu, KodOdpadu = p.Ruch.KodOdpadu_Kosz, CenaNetto = p.CenaNetto, Jednostka = p.Jednostka, Przychod = p.Przyjecie, Rozchod = 0.00m }));
            Raport.AddRange(ListaWydan.ToList().Select(p => new PozycjaRaportu { DataOperacji = p.Data.Date, NazwaTowaru = p.Ruch.NazwaTowaru_Kosz, NumerDokumentu = p.NrDokumentu, KodOdpadu = p.Ruch.KodOdpadu_Kosz, CenaNetto = p.CenaNetto, Jednostka = p.Jednostka, Przychod = 0.00m, Rozchod = p.Wydanie }));

            // OrderBy is a stable sort on the day alone, so on any one day all receipts stay ahead
            // of all issues. Example: start 10, then a same-day receipt of 5 and an issue of 8
            // give Stan 15 and then 7.
            Posortowana = Raport.OrderBy(p => p.DataOperacji).ToList();
            // Running balance: each row's Stan is the previous Stan plus Przychod minus Rozchod.
            // Example: start 100, receipt 20, issue 50 gives 120 and then 70.
            for (int i = 0; i < Posortowana.Count; i++)
            {
                // Properties are read and written by reflection, so they are found by name at run
                // time; renaming them in PozycjaRaportu breaks this loop without a compile error.
                Decimal Przychod = Convert.ToDecimal(Posortowana[i].GetType().GetProperty("Przychod").GetValue(Posortowana[i], null));
                Decimal Rozchod = Convert.ToDecimal(Posortowana[i].GetType().GetProperty("Rozchod").GetValue(Posortowana[i], null));
                
                Stan += Przychod - Rozchod;

                Posortowana[i].GetType().GetProperty("Stan").SetValue(Posortowana[i], Stan, null);
            }

            // Clearing DataSource first makes the grid rebind to the new list rather than keep
            // showing the old one.
            Lista.DataSource = null;
            Lista.DataSource = Posortowana;
        }

        /// <summary>
        /// Builds the multi-line print header. It holds the upper-cased title, a product line only
        /// when a product is chosen, the price filter as "WSZYSTKIE" or as the decimal, and the
        /// range in yyyy-MM-dd. The date casts need DateTime values in both editors, which Load
        /// provides.
        /// </summary>
        private String NaglowekRaportu()
        {
            var Naglowek = new StringBuilder();

            Naglowek.AppendLine("Operacje magazynowe".ToUpper());
            if (TowarLista.EditValue != null)
                Naglowek.AppendLine(String.Format("Towar: {0} - {1}", ((DaneTowary)TowarLista.EditValue).Nazwa, ((DaneTowary)TowarLista.EditValue).KodS));
            Naglowek.AppendLine(String.Format("Cena netto: {0}", (CenaZakupuLista.EditValue.GetType() == typeof(String)) ? (String)CenaZakupuLista.EditValue : ((Decimal)CenaZakupuLista.EditValue).ToString()));
            Naglowek.AppendLine(String.Format("Data od: {0} do: {1}", ((DateTime)DataOd.EditValue).ToString("yyyy-MM-dd"), ((DateTime)DataDo.EditValue).ToString("yyyy-MM-dd")));

            return Naglowek.ToString();
        }

        /// <summary>
        /// Prints the grid on portrait A4 through a new PrintingSystem and link made on each click.
        /// The footer holds the DevExpress page placeholders and the header holds the text from
        /// NaglowekRaportu. Margins are set both on the link and on the page settings, and PrintDlg
        /// opens the print dialog.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystem PrintingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            DevExpress.XtraPrintingLinks.PrintableComponentLink link = new DevExpress.XtraPrintingLinks.PrintableComponentLink();

            PrintingSystem1.Links.Add(link);
            link.Component = Lista;

            link.Margins = new System.Drawing.Printing.Margins(5, 10, 5, 5);
            link.Landscape = false;
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            link.CreateDocument();

            PageHeaderFooter pf = (PageHeaderFooter)link.PageHeaderFooter;
            PageFooterArea footerArea = pf.Footer;

            footerArea.Content.Clear();

            footerArea.Content.Add("Strona [Page # of Pages #]");

            footerArea.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            footerArea.LineAlignment = BrickAlignment.Center;

            link.PageHeaderFooter = pf;

            PrintingSystem1.PageSettings.Landscape = false;
            PrintingSystem1.PageSettings.Margins.Left = 5;
            PrintingSystem1.PageSettings.Margins.Right = 10;
            PrintingSystem1.PageSettings.Margins.Top = 5;
            PrintingSystem1.PageSettings.Margins.Bottom = 5;

            PageHeaderArea naglowek = pf.Header;

            naglowek.Content.Clear();

            naglowek.Content.Add(NaglowekRaportu());

            naglowek.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
            naglowek.LineAlignment = BrickAlignment.Near;

            link.PageHeaderFooter = pf;

            link.PrintDlg();
        }

        /// <summary>
        /// Builds the same document as the print handler, but ShowPreviewDialog opens a preview
        /// instead; any layout change has to be made in both handlers.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystem PrintingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            DevExpress.XtraPrintingLinks.PrintableComponentLink link = new DevExpress.XtraPrintingLinks.PrintableComponentLink();

            PrintingSystem1.Links.Add(link);
            link.Component = Lista;

            link.Margins = new System.Drawing.Printing.Margins(5, 10, 5, 5);
            link.Landscape = false;
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            link.CreateDocument();

            PageHeaderFooter pf = (PageHeaderFooter)link.PageHeaderFooter;
            PageFooterArea footerArea = pf.Footer;

            footerArea.Content.Clear();

            footerArea.Content.Add("Strona [Page # of Pages #]");

            footerArea.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            footerArea.LineAlignment = BrickAlignment.Center;

            link.PageHeaderFooter = pf;

            PrintingSystem1.PageSettings.Landscape = false;
            PrintingSystem1.PageSettings.Margins.Left = 5;
            PrintingSystem1.PageSettings.Margins.Right = 10;
            PrintingSystem1.PageSettings.Margins.Top = 5;
            PrintingSystem1.PageSettings.Margins.Bottom = 5;

            PageHeaderArea naglowek = pf.Header;

            naglowek.Content.Clear();

            naglowek.Content.Add(NaglowekRaportu());

            naglowek.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
            naglowek.LineAlignment = BrickAlignment.Near;

            link.PageHeaderFooter = pf;

            link.ShowPreviewDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Menu bar on dock row 0 holds the print and export submenus, and the Filtr bar on row
        /// 1 holds the filter editors and Odśwież. A layout places the starting-balance editor
        /// above the grid. Grid FieldName values must match the PozycjaRaportu property names. The
        /// Load, refresh and print handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.MagazynLista = new DevExpress.XtraBars.BarEditItem();
            this.cmbMagazyn = new RepositoryItemComboBox();
            this.TowarLista = new DevExpress.XtraBars.BarEditItem();
            this.SearchTowar = new RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodTowaru = new GridColumn();
            this.colNazwaTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.CenaZakupuLista = new DevExpress.XtraBars.BarEditItem();
            this.cmbCenaZakupu = new RepositoryItemComboBox();
            this.JednostkiLista = new DevExpress.XtraBars.BarEditItem();
            this.cmbJednostka = new RepositoryItemComboBox();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.calcStanPoczatkowy = new CalcEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolData = new GridColumn();
            this.kolNazwaTowaru = new GridColumn();
            this.kolNumerDokumentu = new GridColumn();
            this.kolKodOdpadu = new GridColumn();
            this.kolCenaNetto = new GridColumn();
            this.kolJednostka = new GridColumn();
            this.kolPrzychod = new GridColumn();
            this.kolRozchod = new GridColumn();
            this.kolStan = new GridColumn();
            this.kolWartosc = new GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2, this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd, this.DataDo, this.MagazynLista, this.TowarLista, this.CenaZakupuLista, this.JednostkiLista,
                this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.MenuEksportuj });
            this.PaskiNarzedzi.MainMenu = this.bar2;
            this.PaskiNarzedzi.MaxItemId = 11;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.cmbMagazyn, this.SearchTowar, this.cmbCenaZakupu, this.cmbJednostka });

            this.bar2.BarName = "Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu";

            this.bar1.BarName = "Filtr";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.MagazynLista),
                new DevExpress.XtraBars.LinkPersistInfo(this.TowarLista),
                new DevExpress.XtraBars.LinkPersistInfo(this.CenaZakupuLista),
                new DevExpress.XtraBars.LinkPersistInfo(this.JednostkiLista),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez) });
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Filtr";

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

            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";

            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";

            this.MagazynLista.Caption = "Magazyn";
            this.MagazynLista.Edit = this.cmbMagazyn;
            this.MagazynLista.EditWidth = 80;
            this.MagazynLista.Id = 2;
            this.MagazynLista.Name = "MagazynLista";

            this.TowarLista.Caption = "Towar";
            this.TowarLista.Edit = this.SearchTowar;
            this.TowarLista.EditWidth = 250;
            this.TowarLista.Id = 3;
            this.TowarLista.Name = "TowarLista";
            this.TowarLista.EditValueChanged += new System.EventHandler(this.TowarLista_EditValueChanged);

            this.SearchTowar.DisplayMember = "Nazwa";
            this.SearchTowar.NullText = "";
            this.SearchTowar.PopupView = this.repositoryItemSearchLookUpEdit1View;

            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new GridColumn[] { this.colKodTowaru, this.colNazwaTowaru, this.colKodOdpadu });
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodS";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 0;

            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "Nazwa";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;

            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpaduCalosc";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;

            this.CenaZakupuLista.Caption = "Cena zakupu";
            this.CenaZakupuLista.Edit = this.cmbCenaZakupu;
            this.CenaZakupuLista.EditWidth = 90;
            this.CenaZakupuLista.Id = 4;
            this.CenaZakupuLista.Name = "CenaZakupuLista";

            this.JednostkiLista.Caption = "Jednostka";
            this.JednostkiLista.Edit = this.cmbJednostka;
            this.JednostkiLista.EditWidth = 80;
            this.JednostkiLista.Id = 5;
            this.JednostkiLista.Name = "JednostkiLista";

            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 6;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 7;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad) });
            this.MenuDrukuj.Name = "MenuDrukuj";

            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 8;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 9;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 10;
            this.MenuEksportuj.Name = "MenuEksportuj";

            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.kolData, this.kolNazwaTowaru, this.kolNumerDokumentu, this.kolKodOdpadu, this.kolCenaNetto,
                this.kolJednostka, this.kolPrzychod, this.kolRozchod, this.kolStan, this.kolWartosc });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;

            this.kolData.Caption = "Data";
            this.kolData.FieldName = "DataOperacji";
            this.kolData.Visible = true;
            this.kolData.VisibleIndex = 0;

            this.kolNazwaTowaru.Caption = "Nazwa towaru";
            this.kolNazwaTowaru.FieldName = "NazwaTowaru";
            this.kolNazwaTowaru.Visible = true;
            this.kolNazwaTowaru.VisibleIndex = 1;

            this.kolNumerDokumentu.Caption = "Numer dokumentu";
            this.kolNumerDokumentu.FieldName = "NumerDokumentu";
            this.kolNumerDokumentu.Visible = true;
            this.kolNumerDokumentu.VisibleIndex = 2;

            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 3;

            this.kolCenaNetto.Caption = "Cena netto";
            this.kolCenaNetto.FieldName = "CenaNetto";
            this.kolCenaNetto.Visible = true;
            this.kolCenaNetto.VisibleIndex = 4;

            this.kolJednostka.Caption = "Jednostka";
            this.kolJednostka.FieldName = "Jednostka";
            this.kolJednostka.Visible = true;
            this.kolJednostka.VisibleIndex = 5;

            this.kolPrzychod.Caption = "Przychód";
            this.kolPrzychod.FieldName = "Przychod";
            this.kolPrzychod.Visible = true;
            this.kolPrzychod.VisibleIndex = 6;

            this.kolRozchod.Caption = "Rozchód";
            this.kolRozchod.FieldName = "Rozchod";
            this.kolRozchod.Visible = true;
            this.kolRozchod.VisibleIndex = 7;

            this.kolStan.Caption = "Stan";
            this.kolStan.FieldName = "Stan";
            this.kolStan.Visible = true;
            this.kolStan.VisibleIndex = 8;

            this.kolWartosc.Caption = "Wartość";
            this.kolWartosc.FieldName = "Wartosc";
            this.kolWartosc.Visible = true;
            this.kolWartosc.VisibleIndex = 9;

            this.calcStanPoczatkowy.MenuManager = this.PaskiNarzedzi;
            this.calcStanPoczatkowy.Name = "calcStanPoczatkowy";

            this.layoutControl1.Controls.Add(this.calcStanPoczatkowy);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1, this.emptySpaceItem1, this.layoutControlItem2 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";

            this.layoutControlItem1.Control = this.calcStanPoczatkowy;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem1.Text = "Stan początkowy";

            this.emptySpaceItem1.Location = new System.Drawing.Point(300, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(680, 24);

            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(980, 500);
            this.layoutControlItem2.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_OperacjeMagazynowe_Okno";
            this.Text = "Operacje magazynowe";
            this.Load += new System.EventHandler(this.Raport_OperacjeMagazynowe_Okno_Load);
        }

        /// <summary>
        /// One grid row. Stan is written after construction by the running-balance loop, and
        /// Wartosc is derived from it.
        /// </summary>
        private class PozycjaRaportu
        {
            public DateTime DataOperacji { get; set; }
            public String NazwaTowaru { get; set; }
            public String NumerDokumentu { get; set; }
            public String KodOdpadu { get; set; }
            public Decimal CenaNetto { get; set; }
            public String Jednostka { get; set; }
            public Decimal Przychod { get; set; }
            public Decimal Rozchod { get; set; }
            public Decimal Stan { get; set; }

            /// <summary>
            /// Value of the balance at the row's price: Stan 70 at CenaNetto 2.50 gives 175.00.
            /// </summary>
            public Decimal Wartosc
            {
                get { return Stan * CenaNetto; }
            }
        }
    }
}
