/*
 * Counts vehicles liquidated in the chosen date range and accepted after a fixed cutoff. They are
 * grouped by upper-cased make and production year in three tabs: produced up to 1979, produced
 * from 1980 on, and all. Each Generuj method runs its own SQL through PDP, walks the rows, and
 * either adds a new row to a fresh list or increases the counts and masses of the existing
 * make-and-year row. It then binds that list to its grid. The refresh fills all three tabs in turn
 * and returns to the tab that was open; printing picks the grid by that tab's index.
 */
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
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

/*
 * Raport z przyjêtych pojazdów z podzia³em na markê i rok produkcji
 */

namespace Allemex.DemontazPojazdow
{
    public partial class Raporty_PrzyjetePojazdy : XtraForm
    {
        /// <summary>
        /// One make and production year, holding: how many vehicles, how many were flagged
        /// incomplete, the summed real mass and the summed waste mass. LP is always set to 0 and
        /// has no grid column. MarkaNFOS holds the Model of the first vehicle in the group.
        /// </summary>
        private class PozycjaRaportu
        {
            public int LP { get; set; }
            public string Marka { get; set; }
            public string MarkaNFOS { get; set; }
            public int RokProdukcji { get; set; }
            public int LiczbaPrzyjetych_Szt { get; set; }
            public int LiczbaPrzyjetychNiekompletnych_Szt { get; set; }
            public decimal MasaPojazdow { get; set; }
            public decimal MasaZWagi { get; set; }
        }

        /// <summary>
        /// Each of the three lists is replaced by its own Generuj method and bound to the matching
        /// grid only after a complete pass.
        /// </summary>
        private List<PozycjaRaportu> pojazdy_1979;
        private List<PozycjaRaportu> pojazdy_1980;
        private List<PozycjaRaportu> pojazdy_wszystkie;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista1979;
        private AdvBandedGridView WidokListy1979;
        private GridView gridView1;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private GridControl Lista1980;
        private AdvBandedGridView WidokListy1980;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private GridView gridView2;
        private BarButtonItem PrzyciskOdswiez;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskDrukuj;
        private BarButtonItem PrzyciskPodgladWydruku;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private GridBand gridBand1;
        private BandedGridColumn bandedGridColumn15;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private BandedGridColumn bandedGridColumn16;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private XtraTabPage xtraTabPage3;
        private GridControl Lista_Wszystkie;
        private AdvBandedGridView WidokListy_Wszystkie;
        private GridBand gridBand7;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private GridBand gridBand8;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private GridBand gridBand9;
        private BandedGridColumn bandedGridColumn23;
        private BandedGridColumn bandedGridColumn24;
        private GridView gridView3;

        public Raporty_PrzyjetePojazdy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The make must already be upper-cased by the caller, because == compares
        /// case-sensitively. The year is compared as an int.
        /// </summary>
        private static PozycjaRaportu Znajdz(List<PozycjaRaportu> lista,string marka,int rok)
        {
            return lista.Find(p => p.Marka == marka  && p.RokProdukcji == rok);
        }

        /// <summary>
        /// Rebuilds the combined list from scratch. A vehicle counts when its DataLikwidacji lies
        /// in the chosen range (both ends inclusive) and its acceptance date is after the fixed
        /// cutoff. The range values are inserted as text between # delimiters in month/day/year
        /// order; a null date is read as 01/01/0001.
        /// </summary>
        public void GenerujWszystkie()
        {
            pojazdy_wszystkie = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            // There is no year condition here, so this tab also receives rows with a null
            // RokProdukcji, which the two partial tabs never see. The cast below throws on such a
            // row and stops this tab's refresh.
            string sqlSelect = "SELECT EwidencjaMoje.ID,EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, EwidencjaMoje.TypDokumentu," +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.ProcedurySprzedazy_Pelny, EwidencjaMoje.DataRejestracji,EwidencjaMoje.Marka,EwidencjaMoje.Model, " +
                "EwidencjaMoje.Kategoria_EU,EwidencjaMoje.KategoriaMoja,EwidencjaMoje.RodzajOdpadu,EWIDENCJAMOJE.waPojazdSieBrak," +
                "EwidencjaMoje.MasaRzeczywista,EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaPojazdu,EwidencjaMoje.MasaTeoretyczna,EwidencjaMoje.MasaOdpadow," +
                "EwidencjaMoje.DostepUstawa,EwidencjaMoje.DostepLfz,EwidencjaMoje.EwidencjaObca,EwidencjaMoje.DataWydrukuDokumentu,EwidencjaMoje.RokProdukcji" +
                " FROM EwidencjaMoje" +
                " WHERE " +
                "(" +
                "(EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
                ")";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane=PDP.ZwrocDS();
            try
            {
                // Tables[0] throws when the returned DataSet has no tables; control then goes to
                // the catch below.
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    // Upper-casing with the current culture makes "Fiat" and "FIAT" one group, so
                    // the grid shows makes in capitals.
                    string Marka = dane.Tables[0].Rows[i]["Marka"].ToString().ToUpper();
                    // These are unboxing casts: RokProdukcji must come back as Int32 and the mass
                    // columns as Decimal. A null year, or a column of another type, throws
                    // InvalidCastException. The catch then ends the pass without binding, so the
                    // grid keeps its previous list, and shows the error in the log window.
                    int PK= (int)dane.Tables[0].Rows[i]["RokProdukcji"];
                    int Rok = PK;
                    // A make and year seen for the first time starts a row. Any later vehicle with
                    // the same pair only adds to it.
                    PozycjaRaportu szukany = Znajdz(pojazdy_wszystkie, Marka, Rok);
                    if (szukany == null)
                    {
                        // The first vehicle gives the row a count of 1 and its own flag and
                        // masses. MarkaNFOS keeps that vehicle's Model even when later vehicles in
                        // the group have other models.
                        PozycjaRaportu nowaPozycja = new PozycjaRaportu
                        {
                            LP = 0,
                            Marka = Marka,
                            MarkaNFOS = dane.Tables[0].Rows[i]["Model"].ToString(),
                            RokProdukcji = Rok,
                            LiczbaPrzyjetych_Szt = +1,
                            LiczbaPrzyjetychNiekompletnych_Szt = dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0),
                            MasaPojazdow = dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"],
                            MasaZWagi = dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]
                        };
                        pojazdy_wszystkie.Add(nowaPozycja);
                    }
                    else
                    {
                        // Example: three rows for make FIAT and year 1990, one of them flagged,
                        // with real masses 800, 900 and 1000. They give one row with count 3,
                        // incomplete 1 and vehicle mass 2700.
                        szukany.LiczbaPrzyjetych_Szt = szukany.LiczbaPrzyjetych_Szt + 1;
                        szukany.LiczbaPrzyjetychNiekompletnych_Szt = szukany.LiczbaPrzyjetychNiekompletnych_Szt +
                            (dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0));
                        szukany.MasaPojazdow = szukany.MasaPojazdow + (dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"]);
                        // MasaZWagi sums MasaOdpadow under the same null rule, independently of
                        // the real mass.
                        szukany.MasaZWagi = szukany.MasaZWagi + (dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]);
                    }
                }
                // Binding happens only after every row has been cast and grouped. Any failure
                // leaves the previous list in this tab.
                Lista_Wszystkie.DataSource = pojazdy_wszystkie;
            }
            catch(Exception bladgenerujwszystkie)
            {
                // An empty DataSet is a register that could not be read; its list stays empty.
                if (dane.Tables.Count > 0)
                    Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + bladgenerujwszystkie.ToString()
                        + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Builds the 1979 list, of the vehicles produced up to 1979, with the same grouping,
        /// casting and null rules as GenerujWszystkie.
        /// </summary>
        public void Generuj1979()
        {
            pojazdy_1979 = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string sqlSelect = "SELECT EwidencjaMoje.ID,EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, EwidencjaMoje.TypDokumentu," +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.ProcedurySprzedazy_Pelny, EwidencjaMoje.DataRejestracji,EwidencjaMoje.Marka,EwidencjaMoje.Model, " +
                "EwidencjaMoje.Kategoria_EU,EwidencjaMoje.KategoriaMoja,EwidencjaMoje.RodzajOdpadu,EWIDENCJAMOJE.waPojazdSieBrak," +
                "EwidencjaMoje.MasaRzeczywista,EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaPojazdu,EwidencjaMoje.MasaTeoretyczna,EwidencjaMoje.MasaOdpadow,  EwidencjaMoje.DostepUstawa," +
                "EwidencjaMoje.DostepLfz,EwidencjaMoje.EwidencjaObca,EwidencjaMoje.DataWydrukuDokumentu, EwidencjaMoje.RokProdukcji" +
                " FROM EwidencjaMoje" +
                " WHERE " +
                "(" +
                "(EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#)" +
                "AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
                " AND (EwidencjaMoje.RokProdukcji<=1979)" +
                ")";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane = PDP.ZwrocDS();
            try
            {
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    string Marka = dane.Tables[0].Rows[i]["Marka"].ToString().ToUpper();
                    // The same unboxing cast as in GenerujWszystkie. A row whose year is not
                    // stored as Int32 stops this tab's refresh.
                    int PK = (int)dane.Tables[0].Rows[i]["RokProdukcji"];
                    int Rok = PK;
                    PozycjaRaportu szukany = Znajdz(pojazdy_1979, Marka, Rok);
                    if (szukany == null)
                    {
                        PozycjaRaportu nowaPozycja = new PozycjaRaportu
                        {
                            LP = 0,
                            Marka = Marka,
                            MarkaNFOS = dane.Tables[0].Rows[i]["Model"].ToString(),
                            RokProdukcji = Rok,
                            LiczbaPrzyjetych_Szt = +1,
                            LiczbaPrzyjetychNiekompletnych_Szt = dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0),
                            MasaPojazdow = dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"],
                            MasaZWagi = dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]
                        };
                        pojazdy_1979.Add(nowaPozycja);
                    }
                    else
                    {
                        szukany.LiczbaPrzyjetych_Szt = szukany.LiczbaPrzyjetych_Szt + 1;
                        szukany.LiczbaPrzyjetychNiekompletnych_Szt = szukany.LiczbaPrzyjetychNiekompletnych_Szt +
                            (dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0));
                        szukany.MasaPojazdow = szukany.MasaPojazdow + (dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"]);
                        szukany.MasaZWagi = szukany.MasaZWagi + (dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]);
                    }
                }
                // The grid on the first tab receives the list only after a complete pass.
                Lista1979.DataSource = pojazdy_1979;
            }
            catch (Exception blad1979)
            {
                // An empty DataSet is a register that could not be read; its list stays empty.
                if (dane.Tables.Count > 0)
                    Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad1979.ToString()
                        + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Builds the 1980 list, of the vehicles produced from 1980 on, with the same grouping,
        /// casting and null rules as GenerujWszystkie.
        /// </summary>
        public void Generuj1980()
        {
            pojazdy_1980 = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string sqlSelect = "SELECT EwidencjaMoje.ID,EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, EwidencjaMoje.TypDokumentu, " +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.ProcedurySprzedazy_Pelny, EwidencjaMoje.DataRejestracji,EwidencjaMoje.Marka,EwidencjaMoje.Model, " +
                "EwidencjaMoje.Kategoria_EU,EwidencjaMoje.KategoriaMoja,EwidencjaMoje.RodzajOdpadu,EWIDENCJAMOJE.waPojazdSieBrak," +
                "EwidencjaMoje.MasaRzeczywista,EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaPojazdu,EwidencjaMoje.MasaTeoretyczna,EwidencjaMoje.MasaOdpadow,  EwidencjaMoje.DostepUstawa, " +
                "EwidencjaMoje.DostepLfz,EwidencjaMoje.EwidencjaObca,EwidencjaMoje.DataWydrukuDokumentu,EwidencjaMoje.RokProdukcji" +
                " FROM EwidencjaMoje" +
                " WHERE " +
                "(" +
                "(EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
                " AND (EwidencjaMoje.RokProdukcji>=1980)" +
                ")";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane = PDP.ZwrocDS();
            try
            {
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    string Marka = dane.Tables[0].Rows[i]["Marka"].ToString().ToUpper();
                    int PK= (int)dane.Tables[0].Rows[i]["RokProdukcji"];
                    int Rok = PK;
                    PozycjaRaportu szukany = Znajdz(pojazdy_1980, Marka, Rok);
                    if (szukany == null)
                    {
                        PozycjaRaportu nowaPozycja = new PozycjaRaportu
                        {
                            LP = 0,
                            Marka = Marka,
                            MarkaNFOS = dane.Tables[0].Rows[i]["Model"].ToString(),
                            RokProdukcji = Rok,
                            LiczbaPrzyjetych_Szt = +1,
                            LiczbaPrzyjetychNiekompletnych_Szt = dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0),
                            MasaPojazdow = dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"],
                            MasaZWagi = dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]
                        };
                        pojazdy_1980.Add(nowaPozycja);
                    }
                    else
                    {
                        szukany.LiczbaPrzyjetych_Szt = szukany.LiczbaPrzyjetych_Szt + 1;
                        szukany.LiczbaPrzyjetychNiekompletnych_Szt = szukany.LiczbaPrzyjetychNiekompletnych_Szt +
                            (dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0));
                        szukany.MasaPojazdow = szukany.MasaPojazdow + (dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"]);
                        szukany.MasaZWagi = szukany.MasaZWagi + (dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]);
                    }
                }
                // The grid on the second tab receives the list only after a complete pass.
                Lista1980.DataSource = pojazdy_1980;
            }
            catch (Exception blad1980)
            {
                // An empty DataSet is a register that could not be read; its list stays empty.
                if (dane.Tables.Count > 0)
                    Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad1980.ToString()
                        + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Runs when the form first appears: it maximises the window, sets a one-year range and
        /// fills all three tabs. An exception escaping from the refresh is shown in the log window.
        /// </summary>
        private void Raporty_PrzyjetePojazdy_Shown(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                // If the current year is Y, the range covers Y−3. The start is written
                // day/month/year and the end below year-first; both go through PDP.P6ToData.
                DataOd.EditValue = PDP.P6ToData("01/01/" + (DateTime.Now.Year - 3));
                DataDo.EditValue = PDP.P6ToData((DateTime.Now.Year - 3) + "/12/31");
                PrzyciskOdswiez_ItemClick(null, null);
            }
            catch (Exception blad3)
            {
                Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad3.ToString()
                    + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Saves the open tab, fills the 1979, 1980 and all lists in that order, selecting each tab
        /// before filling it, and then restores the saved tab so the user stays where they were.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            int tab = xtraTabControl1.SelectedTabPageIndex;
            xtraTabControl1.SelectedTabPageIndex = 0;
            Generuj1979();
            xtraTabControl1.SelectedTabPageIndex = 1;
            Generuj1980();
            xtraTabControl1.SelectedTabPageIndex = 2;
            GenerujWszystkie();
            // Each Generuj method catches its own errors after the query, so one tab failing does
            // not stop the others or this restore.
            xtraTabControl1.SelectedTabPageIndex = tab;
        }

        /// <summary>Prints (or previews) the list of the open tab.</summary>
        public void Drukuj(bool podglad)
        {
            // The array order matches the tab order set in InitializeComponent: 0 for 1979, 1 for
            // 1980, 2 for all. A tab added without a grid here would give an index outside the
            // array.
            GridControl Lista = new[] { Lista1979, Lista1980, Lista_Wszystkie }[xtraTabControl1.SelectedTabPageIndex];
            if (podglad) Lista.ShowPrintPreview(); else Lista.Print();
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);

        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }
    
        /// <summary>
        /// Creates three read-only AdvBandedGridViews, each with one "Pojazdy" band and seven
        /// columns bound by property name to PozycjaRaportu. Column order is make, model text,
        /// year, count, incomplete count, vehicle mass and waste mass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.PrzyciskDrukuj = new BarButtonItem();
            this.PrzyciskPodgladWydruku = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Lista1979 = new GridControl();
            this.WidokListy1979 = new AdvBandedGridView();
            this.gridBand1 = new GridBand();
            this.Lista1980 = new GridControl();
            this.WidokListy1980 = new AdvBandedGridView();
            this.gridBand4 = new GridBand();
            this.Lista_Wszystkie = new GridControl();
            this.WidokListy_Wszystkie = new AdvBandedGridView();
            this.gridBand7 = new GridBand();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.bandedGridColumn2 = new BandedGridColumn();
            this.bandedGridColumn3 = new BandedGridColumn();
            this.bandedGridColumn4 = new BandedGridColumn();
            this.bandedGridColumn5 = new BandedGridColumn();
            this.bandedGridColumn6 = new BandedGridColumn();
            this.bandedGridColumn7 = new BandedGridColumn();
            this.bandedGridColumn8 = new BandedGridColumn();
            this.bandedGridColumn9 = new BandedGridColumn();
            this.bandedGridColumn10 = new BandedGridColumn();
            this.bandedGridColumn11 = new BandedGridColumn();
            this.bandedGridColumn12 = new BandedGridColumn();
            this.bandedGridColumn13 = new BandedGridColumn();
            this.bandedGridColumn14 = new BandedGridColumn();
            this.bandedGridColumn15 = new BandedGridColumn();
            this.bandedGridColumn16 = new BandedGridColumn();
            this.bandedGridColumn17 = new BandedGridColumn();
            this.bandedGridColumn18 = new BandedGridColumn();
            this.bandedGridColumn19 = new BandedGridColumn();
            this.bandedGridColumn20 = new BandedGridColumn();
            this.bandedGridColumn21 = new BandedGridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.PrzyciskDrukuj, this.PrzyciskPodgladWydruku });
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.DataOd);
            this.DataOd.Caption = "Od";
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.bar1.ItemLinks.Add(this.DataDo);
            this.DataDo.Caption = "Do";
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.bar1.ItemLinks.Add(this.PrzyciskOdswiez);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.bar1.ItemLinks.Add(this.PrzyciskDrukuj);
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Id = 3;
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.bar1.ItemLinks.Add(this.PrzyciskPodgladWydruku);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Id = 4;
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.Lista1979.Dock = DockStyle.Fill;
            this.Lista1979.MainView = this.WidokListy1979;
            this.Lista1979.MenuManager = this.PaskiNarzedzi;
            this.Lista1979.Name = "Lista1979";
            this.Lista1979.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy1979 });
            this.WidokListy1979.GridControl = this.Lista1979;
            this.WidokListy1979.Name = "WidokListy1979";
            this.WidokListy1979.OptionsBehavior.Editable = false;
            this.WidokListy1979.OptionsView.ShowGroupPanel = false;
            this.WidokListy1979.Bands.AddRange(new GridBand[] { this.gridBand1 });
            this.gridBand1.Caption = "Pojazdy";
            this.gridBand1.Name = "gridBand1";
            this.WidokListy1979.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn1, this.bandedGridColumn2, this.bandedGridColumn3, this.bandedGridColumn4, this.bandedGridColumn5, this.bandedGridColumn6, this.bandedGridColumn7 });
            this.bandedGridColumn1.Caption = "Marka";
            this.bandedGridColumn1.FieldName = "Marka";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.OwnerBand = this.gridBand1;
            this.bandedGridColumn2.Caption = "Marka NFOŚ";
            this.bandedGridColumn2.FieldName = "MarkaNFOS";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.OwnerBand = this.gridBand1;
            this.bandedGridColumn3.Caption = "Rok produkcji";
            this.bandedGridColumn3.FieldName = "RokProdukcji";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.VisibleIndex = 2;
            this.bandedGridColumn3.OwnerBand = this.gridBand1;
            this.bandedGridColumn4.Caption = "Przyjęte [szt.]";
            this.bandedGridColumn4.FieldName = "LiczbaPrzyjetych_Szt";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.VisibleIndex = 3;
            this.bandedGridColumn4.OwnerBand = this.gridBand1;
            this.bandedGridColumn5.Caption = "Przyjęte niekompletne [szt.]";
            this.bandedGridColumn5.FieldName = "LiczbaPrzyjetychNiekompletnych_Szt";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.VisibleIndex = 4;
            this.bandedGridColumn5.OwnerBand = this.gridBand1;
            this.bandedGridColumn6.Caption = "Masa pojazdów";
            this.bandedGridColumn6.FieldName = "MasaPojazdow";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.VisibleIndex = 5;
            this.bandedGridColumn6.OwnerBand = this.gridBand1;
            this.bandedGridColumn7.Caption = "Masa z wagi";
            this.bandedGridColumn7.FieldName = "MasaZWagi";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.VisibleIndex = 6;
            this.bandedGridColumn7.OwnerBand = this.gridBand1;
            this.Lista1980.Dock = DockStyle.Fill;
            this.Lista1980.MainView = this.WidokListy1980;
            this.Lista1980.MenuManager = this.PaskiNarzedzi;
            this.Lista1980.Name = "Lista1980";
            this.Lista1980.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy1980 });
            this.WidokListy1980.GridControl = this.Lista1980;
            this.WidokListy1980.Name = "WidokListy1980";
            this.WidokListy1980.OptionsBehavior.Editable = false;
            this.WidokListy1980.OptionsView.ShowGroupPanel = false;
            this.WidokListy1980.Bands.AddRange(new GridBand[] { this.gridBand4 });
            this.gridBand4.Caption = "Pojazdy";
            this.gridBand4.Name = "gridBand4";
            this.WidokListy1980.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn8, this.bandedGridColumn9, this.bandedGridColumn10, this.bandedGridColumn11, this.bandedGridColumn12, this.bandedGridColumn13, this.bandedGridColumn14 });
            this.bandedGridColumn8.Caption = "Marka";
            this.bandedGridColumn8.FieldName = "Marka";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.VisibleIndex = 0;
            this.bandedGridColumn8.OwnerBand = this.gridBand4;
            this.bandedGridColumn9.Caption = "Marka NFOŚ";
            this.bandedGridColumn9.FieldName = "MarkaNFOS";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.VisibleIndex = 1;
            this.bandedGridColumn9.OwnerBand = this.gridBand4;
            this.bandedGridColumn10.Caption = "Rok produkcji";
            this.bandedGridColumn10.FieldName = "RokProdukcji";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.VisibleIndex = 2;
            this.bandedGridColumn10.OwnerBand = this.gridBand4;
            this.bandedGridColumn11.Caption = "Przyjęte [szt.]";
            this.bandedGridColumn11.FieldName = "LiczbaPrzyjetych_Szt";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.VisibleIndex = 3;
            this.bandedGridColumn11.OwnerBand = this.gridBand4;
            this.bandedGridColumn12.Caption = "Przyjęte niekompletne [szt.]";
            this.bandedGridColumn12.FieldName = "LiczbaPrzyjetychNiekompletnych_Szt";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.VisibleIndex = 4;
            this.bandedGridColumn12.OwnerBand = this.gridBand4;
            this.bandedGridColumn13.Caption = "Masa pojazdów";
            this.bandedGridColumn13.FieldName = "MasaPojazdow";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.VisibleIndex = 5;
            this.bandedGridColumn13.OwnerBand = this.gridBand4;
            this.bandedGridColumn14.Caption = "Masa z wagi";
            this.bandedGridColumn14.FieldName = "MasaZWagi";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.VisibleIndex = 6;
            this.bandedGridColumn14.OwnerBand = this.gridBand4;
            this.Lista_Wszystkie.Dock = DockStyle.Fill;
            this.Lista_Wszystkie.MainView = this.WidokListy_Wszystkie;
            this.Lista_Wszystkie.MenuManager = this.PaskiNarzedzi;
            this.Lista_Wszystkie.Name = "Lista_Wszystkie";
            this.Lista_Wszystkie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Wszystkie });
            this.WidokListy_Wszystkie.GridControl = this.Lista_Wszystkie;
            this.WidokListy_Wszystkie.Name = "WidokListy_Wszystkie";
            this.WidokListy_Wszystkie.OptionsBehavior.Editable = false;
            this.WidokListy_Wszystkie.OptionsView.ShowGroupPanel = false;
            this.WidokListy_Wszystkie.Bands.AddRange(new GridBand[] { this.gridBand7 });
            this.gridBand7.Caption = "Pojazdy";
            this.gridBand7.Name = "gridBand7";
            this.WidokListy_Wszystkie.Columns.AddRange(new BandedGridColumn[] { this.bandedGridColumn15, this.bandedGridColumn16, this.bandedGridColumn17, this.bandedGridColumn18, this.bandedGridColumn19, this.bandedGridColumn20, this.bandedGridColumn21 });
            this.bandedGridColumn15.Caption = "Marka";
            this.bandedGridColumn15.FieldName = "Marka";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.VisibleIndex = 0;
            this.bandedGridColumn15.OwnerBand = this.gridBand7;
            this.bandedGridColumn16.Caption = "Marka NFOŚ";
            this.bandedGridColumn16.FieldName = "MarkaNFOS";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.VisibleIndex = 1;
            this.bandedGridColumn16.OwnerBand = this.gridBand7;
            this.bandedGridColumn17.Caption = "Rok produkcji";
            this.bandedGridColumn17.FieldName = "RokProdukcji";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.Visible = true;
            this.bandedGridColumn17.VisibleIndex = 2;
            this.bandedGridColumn17.OwnerBand = this.gridBand7;
            this.bandedGridColumn18.Caption = "Przyjęte [szt.]";
            this.bandedGridColumn18.FieldName = "LiczbaPrzyjetych_Szt";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            this.bandedGridColumn18.VisibleIndex = 3;
            this.bandedGridColumn18.OwnerBand = this.gridBand7;
            this.bandedGridColumn19.Caption = "Przyjęte niekompletne [szt.]";
            this.bandedGridColumn19.FieldName = "LiczbaPrzyjetychNiekompletnych_Szt";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.VisibleIndex = 4;
            this.bandedGridColumn19.OwnerBand = this.gridBand7;
            this.bandedGridColumn20.Caption = "Masa pojazdów";
            this.bandedGridColumn20.FieldName = "MasaPojazdow";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            this.bandedGridColumn20.VisibleIndex = 5;
            this.bandedGridColumn20.OwnerBand = this.gridBand7;
            this.bandedGridColumn21.Caption = "Masa z wagi";
            this.bandedGridColumn21.FieldName = "MasaZWagi";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.VisibleIndex = 6;
            this.bandedGridColumn21.OwnerBand = this.gridBand7;
            this.xtraTabPage1.Controls.Add(this.Lista1979);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Pozwolenie 1979";
            this.xtraTabPage2.Controls.Add(this.Lista1980);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Pozwolenie 1980";
            this.xtraTabPage3.Controls.Add(this.Lista_Wszystkie);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Wszystkie";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raporty_PrzyjetePojazdy";
            this.Text = "Przyjęte pojazdy";
            this.Shown += new EventHandler(this.Raporty_PrzyjetePojazdy_Shown);
            this.ResumeLayout(false);
        }
}
}
