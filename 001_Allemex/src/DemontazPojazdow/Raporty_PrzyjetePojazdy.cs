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
        /// One group of accepted vehicles, keyed by make (upper case) and production year, with
        /// counts and summed masses. LP is always 0 here. MarkaNFOS holds the Model of the first
        /// vehicle that opened the group; later vehicles do not change it.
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
        /// Groups match on exact make text and year. Callers upper-case the make first, so "Opel"
        /// and "OPEL" fall into one group. The search is linear.
        /// </summary>
        private static PozycjaRaportu Znajdz(List<PozycjaRaportu> lista,string marka,int rok)
        {
            PozycjaRaportu wynik = null;
            wynik = lista.Find(p => p.Marka == marka  && p.RokProdukcji == rok);
            return wynik;
        }

        /// <summary>
        /// Rebuilds the combined list from scratch. A vehicle counts when its DataLikwidacji lies
        /// in the chosen range (both ends inclusive) and its acceptance date is after the fixed
        /// cutoff. The range values are inserted as text between # delimiters, so their
        /// current-culture form must be readable as a date. A null date or a failing query throws
        /// before the try block.
        /// </summary>
        public void GenerujWszystkie()
        {
            pojazdy_wszystkie = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string sqlSelect = "SELECT EwidencjaMoje.ID,EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, EwidencjaMoje.TypDokumentu," +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.ProcedurySprzedazy_Pelny, EwidencjaMoje.DataRejestracji,EwidencjaMoje.Marka,EwidencjaMoje.Model, " +
                "EwidencjaMoje.Kategoria_EU,EwidencjaMoje.KategoriaMoja,EwidencjaMoje.RodzajOdpadu,EWIDENCJAMOJE.waPojazdSieBrak," +
                "EwidencjaMoje.MasaRzeczywista,EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaPojazdu,EwidencjaMoje.MasaTeoretyczna,EwidencjaMoje.MasaOdpadow," +
                "EwidencjaMoje.DostepUstawa,EwidencjaMoje.DostepLfz,EwidencjaMoje.EwidencjaObca,EwidencjaMoje.DataWydrukuDokumentu,EwidencjaMoje.RokProdukcji" +
                " FROM EwidencjaMoje" +
                " WHERE " +
                "(" +
                "(EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
                ")";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            dane=PDP.ZwrocDS();
            try
            {
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    string Marka = dane.Tables[0].Rows[i]["Marka"].ToString().ToUpper();
                    // These are unboxing casts: RokProdukcji must come back as Int32 and the mass
                    // columns as Decimal. A null year, or a column of another type, throws
                    // InvalidCastException. The catch then ends the pass without binding, so the
                    // grid keeps its previous list.
                    int PK= (int)dane.Tables[0].Rows[i]["RokProdukcji"];
                    int Rok = PK;
                    PozycjaRaportu szukany = Znajdz(pojazdy_wszystkie, Marka, Rok);
                    if (szukany == null)
                    {
                        // Example: two vehicles of make "Opel" and "OPEL" with the same year,
                        // masses 900 and 1000.5, waste masses 850 and 940, one of them marked
                        // incomplete. They give one group OPEL with 2 accepted, 1 incomplete,
                        // MasaPojazdow 1900.5 and MasaZWagi 1790.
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
                        // These updates must mirror the initializer above, so a change to one
                        // counting or summing rule has to be made in both places.
                        szukany.LiczbaPrzyjetych_Szt = szukany.LiczbaPrzyjetych_Szt + 1;
                        // A vehicle counts as incomplete only when waPojazdSieBrak converts to the
                        // text "True", which is how a true Boolean prints. Null and every other
                        // value add 0.
                        szukany.LiczbaPrzyjetychNiekompletnych_Szt = szukany.LiczbaPrzyjetychNiekompletnych_Szt +
                            (dane.Tables[0].Rows[i].IsNull("waPojazdSieBrak") ? 0 :
                            (dane.Tables[0].Rows[i]["waPojazdSieBrak"].ToString() == "True" ? +1 : 0));
                        // MasaPojazdow sums MasaRzeczywista and MasaZWagi sums MasaOdpadow; null
                        // masses add 0.
                        szukany.MasaPojazdow = szukany.MasaPojazdow + (dane.Tables[0].Rows[i].IsNull("MasaRzeczywista") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaRzeczywista"]);
                        szukany.MasaZWagi = szukany.MasaZWagi + (dane.Tables[0].Rows[i].IsNull("MasaOdpadow") ? 0 : (decimal)dane.Tables[0].Rows[i]["MasaOdpadow"]);
                    }
                }
                // Bound only after every row has been grouped.
                Lista_Wszystkie.DataSource = pojazdy_wszystkie;
            }
            catch(Exception bladgenerujwszystkie)
            {
            }
        }

        /// <summary>
        /// Builds the 1979 list with the same grouping, casting and null rules as GenerujWszystkie.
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
                "(EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#)" +
                "AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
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
                Lista1979.DataSource = pojazdy_1979;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the 1980 list with the same grouping, casting and null rules as GenerujWszystkie.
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
                "(EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataPrzyjecia>#1/1/2016#)" +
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
                Lista1980.DataSource = pojazdy_1980;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The form opens maximized on the whole calendar year three years before the current one
        /// and builds all three lists. An error is shown in the log window.
        /// </summary>
        private void Raporty_PrzyjetePojazdy_Shown(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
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

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tab the user had open is remembered and restored after each list's tab has been
            // selected while that list is built.
            int tab = xtraTabControl1.SelectedTabPageIndex;
            xtraTabControl1.SelectedTabPageIndex = 0;
            Generuj1979();
            xtraTabControl1.SelectedTabPageIndex = 1;
            Generuj1980();
            xtraTabControl1.SelectedTabPageIndex = 2;
            GenerujWszystkie();
            xtraTabControl1.SelectedTabPageIndex = tab;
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
