/*
 * Computes a stock-at-date report valued at purchase prices. One SQL query reads PZ receipt lines
 * with their linked WZ issue lines, and each returned row becomes a report entry. The entries are
 * then merged by product name and waste code into Raport, which the grid shows. The query is
 * chosen by whether cmbMagazyn holds a warehouse, and only the select-warehouse link fills it.
 * Drukuj prints entries with positive stock and does nothing until a refresh has built Raport. The
 * grid's custom summary handler also writes back into Raport entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    public partial class RaportOdpady_StanSredniaCena : XtraForm
    {
        /// <summary>
        /// One report entry. After merging, Pozycje holds every receipt line folded into it, and
        /// CenaSrednia, StanBiezacy and WartoscNetto describe the merged totals.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal CenaSrednia { get; set; }
            public decimal StanBiezacy { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscNetto_Srednie { get; set; }
            public List<PozycjaRaportu_Zakupy> Pozycje { get; set; }

            public void Przelicz()
            {
            }
        }

        /// <summary>
        /// One receipt line's unit net price, received mass, issued quantity and what remains of
        /// it.
        /// </summary>
        private class PozycjaRaportu_Zakupy
        {
            public decimal CenaNetto { get; set; }
            public decimal Masa { get; set; }
            public decimal Wydano { get; set; }
            public decimal StanBiezacy { get; set; }
        }

        /// <summary>
        /// Query used when no warehouse is chosen. The left join yields one row for each pair of a
        /// PZ line and a WZ line whose Punkt points at that PZ line, or a single row with null WZ
        /// columns when none does. The two ? markers take the start and end date in that order, and
        /// the column aliases must match the names Otworz passes to the query.
        /// </summary>
        private string ZapytanieSQL_BezMagazynu = "SELECT " +
            "Produkty.Nazwa AS NazwaTowaru, Produkty.Kod AS KodTowaru, Jednostki.Nazwa AS Jednostka, " +
            "`PZ Pozycje`.Opis, `PZ Pozycje`.IloscBrutto AS Masa, `PZ Pozycje`.Wartosc AS WartoscPrzyjeta, " +
            "`READ WZ`.`Id WZ` AS 'Id WZ', `READ WZ`.Opis AS 'Opis WZ', `READ WZ`.IloscBrutto AS 'Wydano', " +
            "`READ WZ`.Wartosc AS WartoscWydana " +
            "FROM((((`PZ Pozycje`INNER JOIN PZ ON`PZ Pozycje`.parentFmtOID = PZ.FmtOID) INNER JOIN Produkty ON `PZ Pozycje`.Produkt = Produkty.FmtIndex) INNER JOIN " +
            "Jednostki ON Produkty.Jednostka = Jednostki.FmtIndex) LEFT JOIN" +

            "(Select `WZ Pozycje`.pseudoFmtIndex As 'Id pozycji', `WZ Pozycje`.Opis As Opis, `WZ Pozycje`.IloscBrutto, `WZ Pozycje`.Wartosc, WZ.FmtIndex As 'Id WZ', `WZ Pozycje`.Punkt As 'Id punktu PZ'" +
            " From `WZ Pozycje` Inner Join WZ On WZ.FmtOid = `WZ Pozycje`.parentFmtOID) AS `READ WZ` ON `READ WZ`.`Id punktu PZ` = `PZ Pozycje`.pseudoFmtIndex" +

            " WHERE `PZ Pozycje`.rowOptLockIndex = 0 And PZ.DataPrzyjecia >= ? AND PZ.DataPrzyjecia <= ?";

        /// <summary>
        /// Same query with a warehouse filter: PZ documents with warehouse 0 or the given ID are
        /// kept, and the third ? takes that ID after the two dates. The WZ subquery joins Magazyny
        /// with an inner join, so WZ positions whose WZ has no matching warehouse row drop out of
        /// the left join.
        /// </summary>
        private string ZapytanieSQL_Magazyn = "SELECT " +
            "Produkty.Nazwa AS NazwaTowaru, Produkty.Kod AS KodTowaru, Jednostki.Nazwa AS Jednostka, " +
            "`PZ Pozycje`.Opis, `PZ Pozycje`.IloscBrutto AS Masa, `PZ Pozycje`.Wartosc AS WartoscPrzyjeta, " +
            "`READ WZ`.`Id WZ` AS 'Id WZ', `READ WZ`.Opis AS 'Opis WZ', `READ WZ`.IloscBrutto AS 'Wydano', " +
            "`READ WZ`.Wartosc AS WartoscWydana " +
            "FROM((((`PZ Pozycje`INNER JOIN PZ ON`PZ Pozycje`.parentFmtOID = PZ.FmtOID) INNER JOIN Produkty ON `PZ Pozycje`.Produkt = Produkty.FmtIndex) INNER JOIN " +
            "Jednostki ON Produkty.Jednostka = Jednostki.FmtIndex) LEFT JOIN" +

            "(Select `WZ Pozycje`.pseudoFmtIndex As 'Id pozycji', `WZ Pozycje`.Opis As Opis, `WZ Pozycje`.IloscBrutto, `WZ Pozycje`.Wartosc, WZ.FmtIndex As 'Id WZ', `WZ Pozycje`.Punkt As 'Id punktu PZ', Magazyny.FmtIndex as 'Id mg'" +
            " From `WZ Pozycje` Inner Join WZ On WZ.FmtOid = `WZ Pozycje`.parentFmtOID Inner Join Magazyny On Magazyny.FmtIndex = WZ.Magazyn) AS `READ WZ` ON `READ WZ`.`Id punktu PZ` = `PZ Pozycje`.pseudoFmtIndex" +

            " WHERE `PZ Pozycje`.rowOptLockIndex = 0 And PZ.DataPrzyjecia >= ? AND PZ.DataPrzyjecia <= ? AND (PZ.Magazyn = 0 OR PZ.Magazyn = ?)";

        /// <summary>
        /// Null until the first Otworz run gets past the query; Drukuj checks for that.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzMagazyn;
        /// <summary>
        /// End of the query's date range; Load sets it to today.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DataStanu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOdswiez;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PodgladWydruku;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_SredniaCena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_StanBiezacy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_WartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_WartoscNetto_Srednie;
        /// <summary>
        /// Empty until a warehouse is picked through the link; an empty value selects the
        /// unfiltered query.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn RaportOdpady_StanSredniaCena_Jednostka;

        public RaportOdpady_StanSredniaCena()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the stock date to now so a refresh works without any input.
        /// </summary>
        private void RaportOdpady_StanSredniaCena_Load(object sender, EventArgs e)
        {
            DataStanu.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Matches on name, code and unit, while the merging in Otworz matches on name and code
        /// only.
        /// </summary>
        private PozycjaRaportu ZnajdzPozycje(string NazwaTowaru, string KodOdpadu, string Jednostka)
        {
            return Raport.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka);
        }


        /// <summary>
        /// Runs the query, turns its rows into entries, merges them into Raport and binds the grid.
        /// A missing PLN currency stops it before any query runs.
        /// </summary>
        private void Otworz()
        {
            string SQL;
            // The combo only ever receives Magazyn_ViewModel items or null, and null selects the
            // query without a warehouse filter.
            Allemex.Dodatki.Magazyn_ViewModel magazyn = (Allemex.Dodatki.Magazyn_ViewModel)cmbMagazyn.EditValue;

            Dodatki.Slowniki.Slownik_Waluta w;
            w = Dodatki.Slowniki.Slownik_Waluta.ZnajdzPoKodzie("PLN");
            if (w == null)
            {
                MessageBox.Show(LocalizationHelper.GetString("Nie zanleziono waluty o kodzie PLN. Nie można wykonać raportu. Jeśli jest to program pierwszego uruchomienia, wprowadź dane podstawowe. Jeśli program nie jest pierwszym uruchomieniem i zanlazł się w tym stanie, przywróć kopię bezpieczeństwa sprzed awarii i uruchom program ponownie.", 699));
                return;
            }

            if (magazyn == null)
            {
                SQL = ZapytanieSQL_BezMagazynu;
            }
            else
            {
                SQL = ZapytanieSQL_Magazyn;
            }

            List<Sql.Parametr> Parametry = new List<Sql.Parametr>();
            // The range always starts one year before today, whatever DataStanu says. Dates are
            // built as year-month-day with month and day padded to two digits, so month 3 becomes
            // 03 and day 15 stays 15.
            var data_od = DateTime.Now.Date.AddYears(-1);
            Parametry.Add(Sql.Parametr.Stworz(data_od.Year + "-" + (data_od.Month > 9 ? "" : "0") + data_od.Month + "-" + (data_od.Day > 9 ? "" : "0") + data_od.Day));
            // The end of the range is DataStanu's date in the same format, with its time of day
            // dropped.
            Parametry.Add(Sql.Parametr.Stworz(DataStanu.DateTime.Year + "-" + (DataStanu.DateTime.Month > 9 ? "" : "0") + DataStanu.DateTime.Month + "-" + (DataStanu.DateTime.Day > 9 ? "" : "0") + DataStanu.DateTime.Day));
            if (magazyn != null)
            {
                // Added last because the warehouse query's third marker follows the two dates.
                Parametry.Add(Sql.Parametr.Stworz(magazyn.ID));
            }

            // lista1 collects rows with a positive received mass, and lista2 collects rows with
            // nothing received but something issued. Rows with neither are dropped.
            List<PozycjaRaportu> lista1 = new List<PozycjaRaportu>(), lista2 = new List<PozycjaRaportu>();
            try
            {
                // Wiersz values follow this name order, so index 3 is Masa, 4 is WartoscPrzyjeta
                // and 5 is Wydano. The callback returns true for every row.
                Sql.WykonajKwerende(SQL, Parametry, new string[] { "NazwaTowaru", "KodTowaru", "Jednostka", "Masa", "WartoscPrzyjeta", "Wydano", "WartoscWydana" }, delegate (string[] Wiersz)
                {
                    // A value that does not parse leaves the amount at 0; decimal.TryParse uses
                    // the current culture's number format here.
                    decimal.TryParse(Wiersz[3], out decimal IloscPrzyjeta); // Ilosc
                    decimal.TryParse(Wiersz[4], out decimal Wartosc); // Wartosc
                    decimal.TryParse(Wiersz[5], out decimal IloscWydana); // Ilosc

                    decimal CenaNetto;

                    // Both accumulators are new for each row, so they only ever hold this row's
                    // value and mass.
                    Allemex_NarzedziaLokalne.Wartosci Srednie_Wartosc = new Allemex_NarzedziaLokalne.Wartosci();
                    Allemex_NarzedziaLokalne.Wartosci Srednie_Ilosc = new Allemex_NarzedziaLokalne.Wartosci();

                    // Unit net price of the receipt line; for example, 250 over 50 gives 5. Zero
                    // mass gives 0 rather than a divide-by-zero.
                    CenaNetto = IloscPrzyjeta == 0 ? 0 : Wartosc / IloscPrzyjeta;
                    Srednie_Wartosc.Dodaj(Wartosc);
                    Srednie_Ilosc.Dodaj(IloscPrzyjeta);

                    // Stock is received minus issued on this row: 50 received and 20 issued leave
                    // 30, valued at 150 with a price of 5.
                    if (IloscPrzyjeta > 0)
                    {
                        PozycjaRaportu zakup = new PozycjaRaportu();
                        zakup.NazwaTowaru = Wiersz[0];
                        zakup.KodOdpadu = Wiersz[1];
                        zakup.Jednostka = Wiersz[2];
                        // The price is the unit net price of this receipt line.
                        zakup.CenaSrednia = CenaNetto;
                        zakup.StanBiezacy = IloscPrzyjeta - IloscWydana;
                        zakup.WartoscNetto = CenaNetto * (IloscPrzyjeta - IloscWydana);
                        zakup.WartoscNetto_Srednie = 0;

                        List<PozycjaRaportu_Zakupy> pozycjaRaportu_Zakupies = new List<PozycjaRaportu_Zakupy>();
                        pozycjaRaportu_Zakupies.Add(new PozycjaRaportu_Zakupy() { CenaNetto = CenaNetto, Masa = IloscPrzyjeta, Wydano = IloscWydana, StanBiezacy = IloscPrzyjeta - IloscWydana });
                        zakup.Pozycje = pozycjaRaportu_Zakupies;

                        lista1.Add(zakup);
                    }
                    else if (IloscWydana > 0)
                    {
                        PozycjaRaportu zakup = new PozycjaRaportu();
                        zakup.NazwaTowaru = Wiersz[0];
                        zakup.KodOdpadu = Wiersz[1];
                        zakup.Jednostka = Wiersz[2];
                        zakup.CenaSrednia = Srednie_Ilosc.Ilosc == 0 ? 0 : Srednie_Wartosc.Srednia;
                        zakup.StanBiezacy =  IloscPrzyjeta - IloscWydana;
                        zakup.WartoscNetto_Srednie = Srednie_Ilosc.Ilosc == 0 ? 0 : Srednie_Wartosc.Srednia * (IloscPrzyjeta - IloscWydana);

                        List<PozycjaRaportu_Zakupy> pozycjaRaportu_Zakupies = new List<PozycjaRaportu_Zakupy>();
                        pozycjaRaportu_Zakupies.Add(new PozycjaRaportu_Zakupy() { CenaNetto = 0, Masa = IloscPrzyjeta, Wydano = IloscWydana, StanBiezacy = IloscPrzyjeta - IloscWydana });
                        zakup.Pozycje = pozycjaRaportu_Zakupies;

                        lista2.Add(zakup);
                    }

                    return true;
                });

                // Raport is replaced only once the query has returned; if the query throws, the
                // earlier Raport and grid data stay.
                Raport = new List<PozycjaRaportu>();
                foreach (PozycjaRaportu p in lista1)
                {
                    PozycjaRaportu tymczasowa;
                    // Merging is by name and waste code only; on a match the price becomes the
                    // average of the merged lines weighted by received mass.
                    if ((tymczasowa = Raport.Find(x => x.NazwaTowaru == p.NazwaTowaru && x.KodOdpadu == p.KodOdpadu)) == null)
                    {
                        // The first entry for a name and code is kept itself, so its Pozycje list
                        // grows as later lines are merged into it.
                        Raport.Add(p);
                    }
                    else
                    {
                        // Stock adds up across lines, and WartoscNetto is recomputed from the
                        // summed stock and the new average price.
                        tymczasowa.StanBiezacy += p.StanBiezacy;
                        foreach (PozycjaRaportu_Zakupy pr in p.Pozycje)
                        {
                            tymczasowa.Pozycje.Add(pr);
                        }
                        decimal masa = 0, wartosc = 0;
                        foreach (PozycjaRaportu_Zakupy pr in tymczasowa.Pozycje)
                        {
                            masa += pr.Masa;
                            wartosc += pr.Masa * pr.CenaNetto;
                        }
                        tymczasowa.CenaSrednia = masa == 0 ? 0 : wartosc / masa;
                        tymczasowa.WartoscNetto = tymczasowa.StanBiezacy * tymczasowa.CenaSrednia;
                    }
                }

                // Issue-only entries only change an entry that already exists for the same name
                // and code; entries with no matching receipt entry are discarded.
                foreach (PozycjaRaportu p in lista2)
                {
                    PozycjaRaportu tymczasowa;
                    if ((tymczasowa = Raport.Find(x => x.NazwaTowaru == p.NazwaTowaru && x.KodOdpadu == p.KodOdpadu)) != null)
                    {
                        tymczasowa.StanBiezacy += p.StanBiezacy;

                        // Stock is not allowed below zero here, and WartoscNetto_Srednie becomes
                        // the issue-only entry's price times the clamped stock.
                        if (tymczasowa.StanBiezacy < 0)
                            tymczasowa.StanBiezacy = 0;

                        tymczasowa.WartoscNetto_Srednie = p.CenaSrednia * tymczasowa.StanBiezacy;
                    }
                }

                // Every entry's WartoscNetto is recomputed from its final stock and price. Stock
                // under 0.01, including any negative value, is shown as 0 with a value of 0.
                foreach (PozycjaRaportu p in Raport)
                {
                    p.WartoscNetto = p.StanBiezacy * p.CenaSrednia;
                    if (p.StanBiezacy < 0.01M)
                    {
                        p.StanBiezacy = 0;
                        p.WartoscNetto = 0;
                    }
                }

                // The grid is bound to the new list only after all passes, so it never shows a
                // half-merged list.
                Lista.DataSource = Raport;
            }
            catch(Exception ex)
            {
                // Any failure from the query or the merging is shown with an "Exc:" prefix instead
                // of propagating.
                MessageBox.Show("Exc:" + ex.Message);
            }
        }

        private void PrzyciskOdswiez_Click(object sender, EventArgs e)
        {
            Otworz();
        }

        /// <summary>
        /// Builds a print layout from Raport. Entries with a Pozycje list are printed first, then
        /// entries without one, and only entries with positive stock appear in either group.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            if (Raport == null)
                return;

            XtraReport raport = new RaportOdpady_StanSredniaCena_Wydruk();
            var tabela = (DevExpress.XtraReports.UI.XRTable)raport.FindControl("tabelaListaWybranych", true);

            // The report header takes the stock date as entered and the current time as the print
            // time.
            raport.Parameters["DataStanu"].Value = DataStanu.EditValue;
            raport.Parameters["DataWydruku"].Value = DateTime.Now;

            decimal WartoscNetto_Srednie = 0;
            // Each printed row has six cells, which must follow the column order of the layout's
            // table.
            foreach (PozycjaRaportu p in Raport.FindAll(x => x.Pozycje != null).FindAll(x => x.StanBiezacy > 0))
            {
                DevExpress.XtraReports.UI.XRTableRow wiersz = new DevExpress.XtraReports.UI.XRTableRow() { Tag = p };
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.NazwaTowaru });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.KodOdpadu });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.Jednostka });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Allemex.NarzedziaLokalne.Formatowanie.Cena(p.CenaSrednia) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Allemex.Formatuj.Ilosc(p.StanBiezacy) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Allemex.Formatuj.Kwota(p.WartoscNetto) });
                // WartoscNetto_Srednie is left holding the price of the last row printed, and the
                // second group reads it.
                WartoscNetto_Srednie = p.CenaSrednia;
                tabela.Rows.Add(wiersz);
            }


            // For these rows the price cell shows the carried-over price times the stock, and the
            // value cell is a fixed zero text.
            foreach (PozycjaRaportu p in Raport.FindAll(x => x.Pozycje == null).FindAll(x => x.StanBiezacy > 0))
            {
                DevExpress.XtraReports.UI.XRTableRow wiersz = new DevExpress.XtraReports.UI.XRTableRow() { Tag = p };
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.NazwaTowaru });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.KodOdpadu });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = p.Jednostka });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Allemex.NarzedziaLokalne.Formatowanie.Cena(WartoscNetto_Srednie * p.StanBiezacy) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = Allemex.Formatuj.Ilosc(p.StanBiezacy) });
                wiersz.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell() { Text = "0,00 PLN" });
                WartoscNetto_Srednie = p.CenaSrednia;
                tabela.Rows.Add(wiersz);
            }

            if (podglad)
                raport.ShowPreview();
            else
                raport.Print();
        }

        private void Przycisk_Drukuj_Click(object sender, EventArgs e)
        {
            Drukuj(false);
        }

        private void Przycisk_PodgladWydruku_Click(object sender, EventArgs e)
        {
            Drukuj(true);
        }

        /// <summary>
        /// Opens the warehouse chooser. On OK it refills the combo with the chosen warehouses and
        /// selects the one whose ID equals the first choice's.
        /// </summary>
        private void Link_WybierzMagazyn_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Odpady.WyborMagazynuOkno okno = new Odpady.WyborMagazynuOkno(null, false);


            if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cmbMagazyn.Properties.Items.Clear();
                cmbMagazyn.EditValue = null;
                foreach (Allemex.Dodatki.Magazyn_ViewModel magazyn_viewModel in okno.Magazyny)
                {
                    cmbMagazyn.Properties.Items.Add(magazyn_viewModel);
                    // With no choices the loop body never runs, so the first-item lookup is never
                    // reached and the combo stays empty. When several items share that ID, the
                    // last one ends up selected.
                    if (magazyn_viewModel.ID == okno.Magazyny[0].ID)
                        cmbMagazyn.EditValue = magazyn_viewModel;
                }
            }
        }

        /// <summary>
        /// Acts only at the Start stage of a custom summary. For entries without a Pozycje list it
        /// clamps stock at zero and recomputes WartoscNetto on the bound objects themselves, so
        /// grid values change as a side effect of the summary.
        /// </summary>
        private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                // suma holds only the current entry's stock, not a running total.
                decimal suma = 0;
                foreach (PozycjaRaportu r in Raport)
                {
                    if (r.Pozycje == null)
                    {
                        suma = r.StanBiezacy;

                        if (suma < 0)
                            suma = 0;

                        r.StanBiezacy = suma;
                        r.WartoscNetto = r.StanBiezacy * r.CenaSrednia;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the editors, buttons and grid and attaches all handlers. components is not
        /// created here, so the null check in Dispose leaves it alone.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportOdpady_StanSredniaCena_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_SredniaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_StanBiezacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataStanu = new DevExpress.XtraEditors.DateEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Link_WybierzMagazyn = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportOdpady_StanSredniaCena_NazwaTowaru, this.RaportOdpady_StanSredniaCena_KodOdpadu, this.RaportOdpady_StanSredniaCena_Jednostka, this.RaportOdpady_StanSredniaCena_SredniaCena, this.RaportOdpady_StanSredniaCena_StanBiezacy, this.RaportOdpady_StanSredniaCena_WartoscNetto, this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie });
            this.RaportOdpady_StanSredniaCena_NazwaTowaru.Caption = "Nazwa towaru";
            this.RaportOdpady_StanSredniaCena_NazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportOdpady_StanSredniaCena_NazwaTowaru.Visible = true;
            this.RaportOdpady_StanSredniaCena_NazwaTowaru.VisibleIndex = 0;
            this.RaportOdpady_StanSredniaCena_KodOdpadu.Caption = "Kod odpadu";
            this.RaportOdpady_StanSredniaCena_KodOdpadu.FieldName = "KodOdpadu";
            this.RaportOdpady_StanSredniaCena_KodOdpadu.Visible = true;
            this.RaportOdpady_StanSredniaCena_KodOdpadu.VisibleIndex = 1;
            this.RaportOdpady_StanSredniaCena_Jednostka.Caption = "Jednostka";
            this.RaportOdpady_StanSredniaCena_Jednostka.FieldName = "Jednostka";
            this.RaportOdpady_StanSredniaCena_Jednostka.Visible = true;
            this.RaportOdpady_StanSredniaCena_Jednostka.VisibleIndex = 2;
            this.RaportOdpady_StanSredniaCena_SredniaCena.Caption = "Cena średnia";
            this.RaportOdpady_StanSredniaCena_SredniaCena.FieldName = "CenaSrednia";
            this.RaportOdpady_StanSredniaCena_SredniaCena.Visible = true;
            this.RaportOdpady_StanSredniaCena_SredniaCena.VisibleIndex = 3;
            this.RaportOdpady_StanSredniaCena_StanBiezacy.Caption = "Stan bieżący";
            this.RaportOdpady_StanSredniaCena_StanBiezacy.FieldName = "StanBiezacy";
            this.RaportOdpady_StanSredniaCena_StanBiezacy.Visible = true;
            this.RaportOdpady_StanSredniaCena_StanBiezacy.VisibleIndex = 4;
            this.RaportOdpady_StanSredniaCena_WartoscNetto.Caption = "Wartość netto";
            this.RaportOdpady_StanSredniaCena_WartoscNetto.FieldName = "WartoscNetto";
            this.RaportOdpady_StanSredniaCena_WartoscNetto.Visible = true;
            this.RaportOdpady_StanSredniaCena_WartoscNetto.VisibleIndex = 5;
            this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie.Caption = "Wartość netto (średnie)";
            this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie.FieldName = "WartoscNetto_Srednie";
            this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie.Visible = true;
            this.RaportOdpady_StanSredniaCena_WartoscNetto_Srednie.VisibleIndex = 6;
            this.Link_WybierzMagazyn.EditValue = "Wybierz magazyn";
            this.PrzyciskOdswiez.Text = "Odśwież";
            this.Przycisk_PodgladWydruku.Text = "Podgląd wydruku";
            this.Przycisk_Drukuj.Text = "Drukuj";
            this.layoutControlGroup1.AddItem("Stan na dzień", this.DataStanu);
            this.layoutControlGroup1.AddItem("Magazyn", this.cmbMagazyn);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzMagazyn);
            this.layoutControlGroup1.AddItem("", this.PrzyciskOdswiez);
            this.layoutControlGroup1.AddItem("", this.Przycisk_PodgladWydruku);
            this.layoutControlGroup1.AddItem("", this.Przycisk_Drukuj);
            this.layoutControlGroup1.AddItem("", this.Lista);
            this.Load += this.RaportOdpady_StanSredniaCena_Load;
            this.PrzyciskOdswiez.Click += this.PrzyciskOdswiez_Click;
            this.Przycisk_Drukuj.Click += this.Przycisk_Drukuj_Click;
            this.Przycisk_PodgladWydruku.Click += this.Przycisk_PodgladWydruku_Click;
            this.Link_WybierzMagazyn.OpenLink += this.Link_WybierzMagazyn_OpenLink;
            this.WidokListy.CustomSummaryCalculate += this.WidokListy_CustomSummaryCalculate;
            this.Controls.Add(this.layoutControl1);
            this.Text = "Stan magazynu według średnich cen";
        }

        /// <summary>
        /// Disposes the container only when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
