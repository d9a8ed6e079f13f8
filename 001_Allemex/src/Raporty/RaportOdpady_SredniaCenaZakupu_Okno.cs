/*
 * Builds a per-product table of received and issued quantities, values and average purchase and
 * sale prices, shows it in the grid and prints it. The Load handler restores the saved date range,
 * fills the warehouse combo and starts Raport as an empty list. The create-report button saves the
 * dates, rebuilds Raport from the XPO collections of products, WZ positions and PZ positions, and
 * binds it to Lista. Drukuj reads whatever Raport holds at that moment, so printing before a
 * report is created gives an empty table. Raport is the only state the three paths share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    public partial class RaportOdpady_SredniaCenaZakupu_Okno : XtraForm
    {
        /// <summary>
        /// One report row, keyed by the product name, waste code and unit name together. The grid
        /// columns bind to these property names through their FieldName values, so renaming a
        /// property empties its column.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscPrzyjeta { get; set; }
            public decimal IloscWydana { get; set; }
            public decimal SredniaCena { get; set; }
            public decimal SredniaCenaSprzedazy { get; set; }
            public decimal Wartosc { get; set; }
            public decimal WartoscWydania { get; set; }
        }

        /// <summary>
        /// Replaced by a new list in Load and in each report run, bound to Lista and read by
        /// Drukuj; it is null only until Load runs.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        /// <summary>
        /// Created in InitializeComponent and handed to the BarManager, so Dispose releases the
        /// toolbars through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        /// <summary>
        /// Column bound to Jednostka, placed between the waste code and received quantity columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public RaportOdpady_SredniaCenaZakupu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first row whose three keys all match by ordinal string equality, or null
        /// when none does; Raport must not be null.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje(string NazwaTowaru, string KodOdpadu, string Jednostka)
        {
            return Raport.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka);
        }

        /// <summary>
        /// Fills a new print layout from Raport: the header parameters come from the toolbar
        /// editors, and each row becomes one table row of nine cells.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            XtraReport raport = new RaportOdpady_SredniaCenaZakupu_Wydruk();
            // The table is looked up by name among nested controls; the cells added below must
            // follow the column order of that table.
            var tabela = (DevExpress.XtraReports.UI.XRTable)raport.FindControl("tabelaListaWybranych", true);

            raport.Parameters["DataOd"].Value = DataOd.EditValue;
            // An empty end date is printed as the current time, while an empty start date is
            // passed on as null.
            if (DataDo.EditValue != null)
                raport.Parameters["DataDo"].Value = DataDo.EditValue;
            else
                raport.Parameters["DataDo"].Value = DateTime.Now;

            // Any value that is not a warehouse view model, including null, prints as all
            // warehouses.
            if (cmbMagazyn.EditValue is Allemex.Dodatki.Magazyn_ViewModel v)
                raport.Parameters["NazwaMagazynu"].Value = v.Nazwa;
            else
                raport.Parameters["NazwaMagazynu"].Value = "Wszystkie magazyny";

            // Rows are added between BeginUpdate and EndUpdate so the table is rebuilt once rather
            // than once per row.
            tabela.BeginUpdate();

            foreach (PozycjaRaportu p in Raport)
            {
                var wiersz = new DevExpress.XtraReports.UI.XRTableRow() { Tag = p };
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.NazwaTowaru });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.KodOdpadu });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.Jednostka });
                // Quantities go through Formatuj.Ilosc and money through Formatuj.Kwota; the Tag
                // keeps the source row on each table row.
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Ilosc(p.IloscPrzyjeta) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Ilosc(p.IloscWydana) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Kwota(p.SredniaCena) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Kwota(p.SredniaCenaSprzedazy) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Kwota(p.Wartosc) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Formatuj.Kwota(p.WartoscWydania) });
                
                tabela.Rows.Add(wiersz);
            }

            tabela.EndUpdate();

            // True opens the preview window; false sends the report straight to the printer.
            if (podglad)
                raport.ShowPreview();
            else
                raport.Print();
        }



        #region "Zdarzenia formularza"

        /// <summary>
        /// Sets up the form once; the grid update opened first is closed on both exits, including
        /// the missing-currency return.
        /// </summary>
        private void RaportOdpady_SredniaCenaZakupu_Okno_Load(object sender, EventArgs e)
        {
            Lista.BeginUpdate();
            // Raport is set before the currency check so Drukuj finds a list even when Load stops
            // early.
            Raport = new List<PozycjaRaportu>();
            Dodatki.Slowniki.Slownik_Waluta w = Dodatki.Slowniki.Slownik_Waluta.ZnajdzPoKodzie("PLN");
            if (w == null)
            {
                MessageBox.Show(LocalizationHelper.GetString("Nie zanleziono waluty o kodzie PLN. Nie można wykonać raportu. Jeśli jest to program pierwszego uruchomienia, wprowadź dane podstawowe. Jeśli program nie jest pierwszym uruchomieniem i zanlazł się w tym stanie, przywróć kopię bezpieczeństwa sprzed awarii i uruchom program ponownie.", 699));
                Lista.EndUpdate();
                return;
            }
            // The current selection is captured before the combo is cleared, so it can be found
            // again by ID among the newly created view models.
            Dodatki.Magazyn_ViewModel m = null;
            if (cmbMagazyn.EditValue != null)
                m = (Dodatki.Magazyn_ViewModel)cmbMagazyn.EditValue;
            Edytor_Magazyn.DropDownRows = 8;
            // Odczyt wybranego przedziału dat
            DataOd.EditValue = PamiecLokalna.Wczytaj<DateTime?>("RaportOdpady_SredniaCenaZakupu_DataOd");
            DataDo.EditValue = PamiecLokalna.Wczytaj<DateTime?>("RaportOdpady_SredniaCenaZakupu_DataDo");

            // Załaduj listę magazynów
            Edytor_Magazyn.Items.Clear();
            cmbMagazyn.EditValue = null;
            foreach (Odpady.Magazyn magazyn in Odpady.Magazyn.Wszystkie)
            {
                Allemex.Dodatki.Magazyn_ViewModel magazyn_viewModel = new Allemex.Dodatki.Magazyn_ViewModel(magazyn);
                Edytor_Magazyn.Items.Add(magazyn_viewModel);
                // Matching is by ID because each pass creates new view-model objects; with no
                // earlier selection the combo stays empty, meaning all warehouses.
                if (m != null && magazyn_viewModel.ID == m.ID)
                {
                    cmbMagazyn.EditValue = null;
                    cmbMagazyn.EditValue = magazyn_viewModel;
                }
            }

            Lista.EndUpdate();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }


        #endregion

        /// <summary>
        /// Recomputes the whole report. The dates are stored before anything else, so they are kept
        /// even when the currency check stops the run.
        /// </summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Zapis wybranego przedziału dat
            PamiecLokalna.Zapisz("RaportOdpady_SredniaCenaZakupu_DataOd", (DateTime?)DataOd.EditValue);
            PamiecLokalna.Zapisz("RaportOdpady_SredniaCenaZakupu_DataDo", (DateTime?)DataDo.EditValue);

            Lista.BeginUpdate();
            // A fresh list replaces the old one, so rows from the previous run never carry over.
            Raport = new List<PozycjaRaportu>();

            Dodatki.Slowniki.Slownik_Waluta w = Dodatki.Slowniki.Slownik_Waluta.ZnajdzPoKodzie("PLN");
            if (w == null)
            {
                MessageBox.Show(LocalizationHelper.GetString("Nie zanleziono waluty o kodzie PLN. Nie można wykonać raportu. Jeśli jest to program pierwszego uruchomienia, wprowadź dane podstawowe. Jeśli program nie jest pierwszym uruchomieniem i zanlazł się w tym stanie, przywróć kopię bezpieczeństwa sprzed awarii i uruchom program ponownie.", 699));
                Lista.EndUpdate();
                return;
            }

            // Odczytaj magazyn
            Odpady.Magazyn magazyn = null;
            // A null warehouse means no warehouse filter; otherwise WZ and PZ data are compared
            // against the entity found by this ID.
            if (cmbMagazyn.EditValue is Allemex.Dodatki.Magazyn_ViewModel m)
                magazyn = Odpady.Magazyn.Znajdz(m.ID);

            // Odczytaj produkty
            DevExpress.Xpo.XPCollection<Dodatki.Produkt> Produkty = new DevExpress.Xpo.XPCollection<Dodatki.Produkt>();

            // Odczytaj wszystkie rozchody towarów
            DevExpress.Xpo.XPCollection<Dodatki.WZ_Pozycja> WszystkieWZ = new DevExpress.Xpo.XPCollection<Dodatki.WZ_Pozycja>();
            // Each product with a new name, code and unit combination gets one row, and the WZ and
            // PZ data are then scanned again in full for that row.
            foreach (Dodatki.Produkt p in Produkty)
            {
                // Products with the same name, code and unit name share one row. The lines below
                // match by those three values, so the first such product's row already holds
                // them all and later ones are skipped.
                if (Raport.Exists(x => x.NazwaTowaru == p.Nazwa && x.KodOdpadu == p.Kod && x.Jednostka == p.Jednostka.Nazwa))
                    continue;

                PozycjaRaportu pr = new PozycjaRaportu();
                pr.NazwaTowaru = p.Nazwa;
                pr.KodOdpadu = p.Kod;
                pr.Jednostka = p.Jednostka.Nazwa;
                pr.IloscPrzyjeta = 0;
                pr.IloscWydana = 0;
                pr.SredniaCena = 0;
                pr.Wartosc = 0;
                Raport.Add(pr);

                // Issues are matched on the same three values as the row and, when a warehouse is
                // chosen, on the WZ position's own warehouse.
                foreach (Dodatki.WZ_Pozycja ZWZ in WszystkieWZ)
                {
                    if (ZWZ.Produkt.Nazwa != p.Nazwa || ZWZ.Produkt.Kod != p.Kod || ZWZ.Produkt.Jednostka.Nazwa != p.Jednostka.Nazwa || (magazyn != null && ZWZ.Magazyn != magazyn))
                        continue;
                    // With a summary row set and a positive gross quantity, the split parts'
                    // quantities are added on top of the position's own. For example, 5 plus parts
                    // of 2 and 3 gives 10, while without a summary row only 5 is added.
                    if (ZWZ.Wiersz_Zbiorczy != null
                        && ZWZ.IloscBrutto > 0)
                    {
                        pr.IloscWydana += ZWZ.IloscBrutto;
                        pr.IloscWydana += ZWZ.Zbiorcze_Rozbite.Sum(x => x.IloscBrutto);
                    }
                    else
                    {
                        pr.IloscWydana += ZWZ.IloscBrutto;
                    }
                    // The value always takes the position's own value plus all split parts,
                    // whichever quantity branch ran.
                    pr.WartoscWydania += ZWZ.Wartosc;
                    pr.WartoscWydania += ZWZ.Zbiorcze_Rozbite.Sum(x => x.Wartosc);
                }

                // These accumulate only positive receipt values and quantities; zero or negative
                // amounts are left out of them but still count in IloscPrzyjeta and Wartosc.
                Allemex_NarzedziaLokalne.Wartosci Suma_Wartosci = new Allemex_NarzedziaLokalne.Wartosci();
                Allemex_NarzedziaLokalne.Wartosci Suma_Ilosci = new Allemex_NarzedziaLokalne.Wartosci();
                // Odczytaj wszystkie pozycje przyjęć
                DevExpress.Xpo.XPCollection<Dodatki.PZ> WszystkiePZ = new DevExpress.Xpo.XPCollection<Dodatki.PZ>();
                // Every PZ position is loaded again for every PZ and filtered in memory by its PZ_
                // reference, so each receipt line is counted under the one PZ it belongs to.
                foreach (Dodatki.PZ pz in WszystkiePZ)
                {
                    DevExpress.Xpo.XPCollection<Dodatki.PZ_Pozycja> Pozycje = new DevExpress.Xpo.XPCollection<Dodatki.PZ_Pozycja>();

                    foreach (Dodatki.PZ_Pozycja PZP in Pozycje)
                    {
                        // For receipts the warehouse test uses the PZ document's warehouse, not
                        // the position's.
                        if (PZP.PZ_ != pz || PZP.Produkt.Nazwa != p.Nazwa || PZP.Produkt.Kod != p.Kod || PZP.Produkt.Jednostka.Nazwa != p.Jednostka.Nazwa || (magazyn != null && pz.Magazyn != magazyn))
                            continue;
                        pr.IloscPrzyjeta += PZP.IloscBrutto;
                        pr.Wartosc += PZP.Wartosc;
                        if (PZP.Wartosc > 0)
                            Suma_Wartosci.Dodaj(PZP.Wartosc);
                        if (PZP.IloscBrutto > 0)
                            Suma_Ilosci.Dodaj(PZP.IloscBrutto);
                    }
                }

                // This formula's result is kept only when both quantity totals are zero; otherwise
                // the next block replaces SredniaCena with the value average.
                if (Suma_Ilosci.Ilosc != 0 || Suma_Wartosci.Ilosc != 0)
                {
                    pr.SredniaCena = (Suma_Ilosci.Suma == 0 || Suma_Ilosci.Ilosc == 0 ? 0 : Suma_Wartosci.Suma / Suma_Ilosci.Suma / Suma_Ilosci.Ilosc) * 1000;
                }

                if (pr.IloscPrzyjeta != 0 || pr.IloscWydana != 0)
                {
                    pr.SredniaCena = Suma_Wartosci.Srednia;
                    // Dividing by 1 when nothing was issued avoids a divide-by-zero; for example,
                    // a value of 300 over 15 issued gives 20.
                    pr.SredniaCenaSprzedazy = pr.WartoscWydania / (pr.IloscWydana == 0 ? 1 : pr.IloscWydana);

                    // Wartosc, which held the summed receipt values, is replaced by the stock left
                    // times the average price: 100 received and 40 issued at 2.5 gives 150.
                    pr.Wartosc = (pr.IloscPrzyjeta - pr.IloscWydana) * pr.SredniaCena;
                }
            }
            // Assigning the new list rebinds the grid, and EndUpdate then redraws it once.
            Lista.DataSource = Raport;
            Lista.EndUpdate();
        }

        /// <summary>
        /// Builds the toolbar, grid and columns and attaches the Load, button and print-menu
        /// handlers.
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
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.cmbMagazyn, this.Przycisk_UtworzRaport, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Edytor_Magazyn, this.repositoryItemMemoEdit1 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzRaport), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.Przycisk_UtworzRaport.Caption = "Utwórz raport";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru, this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu, this.gridColumn1, this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc, this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana, this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena, this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy, this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc, this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania });
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru.VisibleIndex = 0;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaKodOdpadu.VisibleIndex = 1;
            this.gridColumn1.Caption = "Jednostka";
            this.gridColumn1.FieldName = "Jednostka";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc.Caption = "Ilość przyjęta";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc.FieldName = "IloscPrzyjeta";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIlosc.VisibleIndex = 3;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana.Caption = "Ilość wydana";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana.FieldName = "IloscWydana";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaIloscWydana.VisibleIndex = 4;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena.Caption = "Średnia cena zakupu";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena.FieldName = "SredniaCena";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCena.VisibleIndex = 5;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy.Caption = "Średnia cena sprzedaży";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy.FieldName = "SredniaCenaSprzedazy";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaSredniaCenaSprzedazy.VisibleIndex = 6;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc.Caption = "Wartość";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc.FieldName = "Wartosc";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartosc.VisibleIndex = 7;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania.Caption = "Wartość wydania";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania.FieldName = "WartoscWydania";
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania.Visible = true;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaWartoscWydania.VisibleIndex = 8;
            this.RaportOdpady_SredniaCenaZakupu_KolumnaNazwaTowaru.ColumnEdit = this.repositoryItemMemoEdit1;
            this.Przycisk_UtworzRaport.ItemClick += this.Przycisk_UtworzRaport_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Load += this.RaportOdpady_SredniaCenaZakupu_Okno_Load;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Text = "Średnie ceny zakupu";
        }

        /// <summary>
        /// Releases the container, and the bar manager with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
