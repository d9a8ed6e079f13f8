using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraLayout;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/*
 * Raporty z przyjêtych pojazdów z podzia³em na poszczególne pola przekazywane do Bazy Danych Odpadowych 
 * w ramach pozwolenia 1979 i 1980
 */

namespace Allemex.DemontazPojazdow
{
    public partial class Raporty_OdpadyDemontaz_Okno : XtraForm
    {
        /// <summary>
        /// One summed line of the waste report. All entries with the same waste code and item name
        /// across the selected vehicles collapse into one instance, and their masses are added.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal MasaOdpadow { get; set; }
        }

        private List<PozycjaRaportu> pojazdy_1979;
        private List<PozycjaRaportu> pojazdy_1980;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDrukuj;
        private BarButtonItem PrzyciskPodgladWydruku;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista1979;
        private GridView WidokListy1979;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl Lista1980;
        private GridView WidokListy1980;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        public Raporty_OdpadyDemontaz_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first line whose name and code both equal the given ones, or null. The
        /// comparison is ordinal and case-sensitive. The search is linear, so building a list costs
        /// time quadratic in the number of distinct lines.
        /// </summary>
        private PozycjaRaportu Znajdz(List<PozycjaRaportu> lista,string NazwaTowaru,string KodOdpadu)
        {
            PozycjaRaportu wynik;
            wynik = lista.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu);
            return wynik;
        }

        /// <summary>
        /// Rebuilds the 1979 list from scratch on every call. A vehicle contributes only if all of
        /// these hold: its DataLikwidacji lies in the chosen range (both ends inclusive), its
        /// acceptance date is after the fixed cutoff, its card text is not null, and its
        /// RodzajOdpadu equals "BDO" ignoring case.
        /// </summary>
        public void Generuj1979()
        {
            pojazdy_1979 = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string Odpad="BDO";
            // The range values are inserted as text between # delimiters, so their current-culture
            // string form has to be one the database reads as a date. The query is built and run
            // before the try block, so an empty date or a failing query reaches the caller.
            string sqlSelect = "SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, Ewidencja.KartaDemontazu_PozycjeOdpady, " +
                "EwidencjaMoje.RodzajOdpadu FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "# AND EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#) AND ";
            sqlSelect += "EwidencjaMoje.DataPrzyjecia>#1/1/2016#";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane = PDP.ZwrocDS();
            try
            {
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    if (!dane.Tables[0].Rows[i].IsNull("KartaDemontazu_PozycjeOdpady") && dane.Tables[0].Rows[i]["RodzajOdpadu"].ToString().ToUpper() == Odpad.ToUpper())
                    {
                        string KodOdpadu = dane.Tables[0].Rows[i]["KartaDemontazu_PozycjeOdpady"].ToString();
                        // The card text is a list of entries separated by ';', each in the form
                        // code-name\mass. Every piece, including one left by a trailing ';', needs
                        // a '-', a later '\' and at least seven characters after the '\'.
                        // Otherwise Substring throws, and the catch ends the whole pass with the
                        // grid still showing its previous list.
                        string[] odpady = KodOdpadu.Split(';');
                        foreach (string p in odpady)
                        {
                            KodOdpadu = p.Substring(0, p.IndexOf("-")).Trim();
                            string NazwaTowaru = p.Substring(p.IndexOf("-") + 1, p.IndexOf("\\") - p.IndexOf("-") - 1).Trim();
                            // Exactly seven characters after the '\' are read as the mass and
                            // parsed with the current culture. Example: "X1 - Opony \ 0012,50"
                            // gives code "X1" and name "Opony". Where the decimal separator is a
                            // comma, it gives mass 12.50.
                            decimal MasaOdpadow = Convert.ToDecimal(p.Substring(p.IndexOf("\\") + 1, 7));
                            PozycjaRaportu szukany = Znajdz(pojazdy_1979, NazwaTowaru, KodOdpadu);
                            if (szukany == null)
                            {
                                PozycjaRaportu nowaPozycja = new PozycjaRaportu
                                {
                                    NazwaTowaru = NazwaTowaru,
                                    KodOdpadu = KodOdpadu,
                                    RodzajOdpadu = dane.Tables[0].Rows[i]["RodzajOdpadu"].ToString(),
                                    MasaOdpadow = MasaOdpadow
                                };
                                pojazdy_1979.Add(nowaPozycja);
                            }
                            else
                            {
                                // A repeated code and name add to the existing line; for example,
                                // 12.50 and 7.25 for the same pair give 19.75.
                                szukany.MasaOdpadow = szukany.MasaOdpadow + MasaOdpadow;
                            }
                        }
                    }
                }
                // The grid is bound only after every row has been parsed; an exception leaves it
                // unchanged.
                Lista1979.DataSource = pojazdy_1979;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same filter and parsing as Generuj1979, except that the name is cut to 40 characters
        /// before grouping.
        /// </summary>
        public void Generuj1980()
        {
            pojazdy_1980 = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string Odpad = "BDO";
            string sqlSelect = "SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji,Ewidencja.KartaDemontazu_PozycjeOdpady, " +
                "EwidencjaMoje.RodzajOdpadu FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "# AND EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#) AND ";
            sqlSelect += "EwidencjaMoje.DataPrzyjecia>#1/1/2016#";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane = PDP.ZwrocDS();
            try
            {
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    if (!dane.Tables[0].Rows[i].IsNull("KartaDemontazu_PozycjeOdpady") && dane.Tables[0].Rows[i]["RodzajOdpadu"].ToString().ToUpper() == Odpad.ToUpper())
                    {
                        string KodOdpadu = dane.Tables[0].Rows[i]["KartaDemontazu_PozycjeOdpady"].ToString();
                        string[] odpady = KodOdpadu.Split(';');
                        foreach (string p in odpady)
                        {
                            KodOdpadu = p.Substring(0, p.IndexOf("-")).Trim();
                            string NazwaTowaru = p.Substring(p.IndexOf("-") + 1, p.IndexOf("\\") - p.IndexOf("-") - 1).Trim();
                            // The name is cut before the lookup. Two names that agree in their
                            // first 40 characters therefore merge into one line, and their masses
                            // add.
                            if (NazwaTowaru.Length > 40) NazwaTowaru = NazwaTowaru.Substring(0, 40);
                            decimal MasaOdpadow = Convert.ToDecimal(p.Substring(p.IndexOf("\\") + 1, 7));
                            PozycjaRaportu szukany = Znajdz(pojazdy_1980, NazwaTowaru, KodOdpadu);
                            if (szukany == null)
                            {
                                PozycjaRaportu nowaPozycja = new PozycjaRaportu
                                {
                                    NazwaTowaru = NazwaTowaru,
                                    KodOdpadu = KodOdpadu,
                                    RodzajOdpadu = dane.Tables[0].Rows[i]["RodzajOdpadu"].ToString(),
                                    MasaOdpadow = MasaOdpadow
                                };
                                pojazdy_1980.Add(nowaPozycja);
                            }
                            else
                            {
                                szukany.MasaOdpadow = szukany.MasaOdpadow + MasaOdpadow;
                            }
                        }
                    }
                }
                Lista1980.DataSource = pojazdy_1980;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each tab is selected before its list is filled, and the first tab is selected again at
        /// the end.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 0;
            Generuj1979();
            xtraTabControl1.SelectedTabPageIndex = 1;
            Generuj1980();
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        private void Raporty_OdpadyDemontaz_Okno_Shown(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                // The form opens on the whole calendar year three years before the current one and
                // builds both lists at once. An error here is shown in the log window and the form
                // stays open.
                DataOd.EditValue = PDP.P6ToData("01/01/" + (DateTime.Now.Year - 3));
                DataDo.EditValue = PDP.P6ToData((DateTime.Now.Year - 3) + "/12/31");
                PrzyciskOdswiez_ItemClick(null, null);
            }
            catch (Exception blad)
            {
                Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad.ToString()
                    + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }
        public void Drukuj(bool podglad)
        {
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);

        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }
    }
}
