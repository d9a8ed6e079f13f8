/*
 * Builds two summaries of waste mass from dismantled vehicles, one for vehicles produced up to
 * 1979 and one for those produced from 1980 on, each in its own tab. Both Generuj methods run the
 * same SQL through PDP, using the date range from the toolbar. They split each vehicle's
 * dismantling-card text into waste entries and sum the mass for each pair of name and code. The
 * result is a fresh list bound to that tab's grid. When the form is shown it fills the range with
 * the year three years back and runs the refresh. Printing picks the grid by the index of the open
 * tab.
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
        /// One summary row: a waste name and code pair. The kind is copied from the first vehicle
        /// that produced the pair, and the mass is summed over all vehicles that list it.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal MasaOdpadow { get; set; }
        }

        /// <summary>
        /// Replaced by a new list on every Generuj1979 call. It becomes Lista1979's DataSource only
        /// when the whole pass finishes.
        /// </summary>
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
        /// Linear search with an exact, case-sensitive match on both name and code. It returns the
        /// first match, or null, which tells the caller to add a row. Each lookup scans the whole
        /// list.
        /// </summary>
        private PozycjaRaportu Znajdz(List<PozycjaRaportu> lista,string NazwaTowaru,string KodOdpadu)
        {
            return lista.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu);
        }

        /// <summary>
        /// Rebuilds the 1979 list from scratch on every call. A vehicle contributes only if all of
        /// these hold: its DataLikwidacji lies in the chosen range (both ends inclusive), its
        /// acceptance date is after the fixed cutoff, it was produced up to 1979, its card text
        /// is not null, and its RodzajOdpadu equals "BDO" ignoring case.
        /// </summary>
        public void Generuj1979()
        {
            pojazdy_1979 = new List<PozycjaRaportu>();
            // Points PDP's log reference at RaportyJS.txt in the application's start folder before
            // the query runs.
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            // Compared with the row's RodzajOdpadu after both are upper-cased, so "bdo" also
            // passes. Rows of any other kind, or with no card text, add nothing.
            string Odpad="BDO";
            // The range values are inserted as text between # delimiters in month/day/year order.
            // The query is built and run before the try block; an empty date is read as 01/01/0001.
            string sqlSelect = "SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji, Ewidencja.KartaDemontazu_PozycjeOdpady, " +
                "EwidencjaMoje.RodzajOdpadu FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "# AND EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#) AND ";
            // The acceptance date must be strictly after the cutoff, and the production year at
            // most 1979. Generuj1980 asks for at least 1980, so in SQL a row with a null year
            // meets neither condition and appears in neither list.
            sqlSelect += "EwidencjaMoje.DataPrzyjecia>#1/1/2016# AND EwidencjaMoje.RokProdukcji<=1979";
            PDP.ZapytanieSelect(sqlSelect);
            DataSet dane = new DataSet();
            // The empty DataSet created above is only replaced here. ZwrocDS is called right after
            // ZapytanieSelect, so the order of these calls must stay as it is.
            dane = PDP.ZwrocDS();
            try
            {
                // Tables[0] throws when the returned DataSet has no tables, and control lands in
                // the catch below.
                int rows = dane.Tables[0].Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    if (!dane.Tables[0].Rows[i].IsNull("KartaDemontazu_PozycjeOdpady") && dane.Tables[0].Rows[i]["RodzajOdpadu"].ToString().ToUpper() == Odpad.ToUpper())
                    {
                        string KodOdpadu = dane.Tables[0].Rows[i]["KartaDemontazu_PozycjeOdpady"].ToString();
                        // The card text holds entries separated by ';', each shaped
                        // code-name\mass. For example, "AB-Nazwa\0001000" yields code "AB", name
                        // "Nazwa" and mass 1000.
                        string[] odpady = KodOdpadu.Split(';');
                        // Any exception in this loop ends the whole pass, for example an empty
                        // segment left by a trailing ';'. The catch skips the binding line, so the
                        // grid keeps the list from the previous refresh.
                        foreach (string p in odpady)
                        {
                            // The code is everything before the first '-', trimmed. A name may
                            // contain further '-' characters, because only the first one is used
                            // for the cut.
                            KodOdpadu = p.Substring(0, p.IndexOf("-")).Trim();
                            // The name lies between the first '-' and the first backslash. If the
                            // backslash came first, the computed length would be negative and
                            // Substring would throw.
                            string NazwaTowaru = p.Substring(p.IndexOf("-") + 1, p.IndexOf("\\") - p.IndexOf("-") - 1).Trim();
                            // Exactly seven characters after the backslash are read as the mass:
                            // anything beyond them is ignored, and a shorter tail throws.
                            // Convert.ToDecimal parses with the current culture, so the decimal
                            // separator in the text must match it.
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
                                // A repeated name and code pair only adds its mass. Entries of
                                // 1000 and 250 under the same pair give one row showing 1250.
                                szukany.MasaOdpadow = szukany.MasaOdpadow + MasaOdpadow;
                            }
                        }
                    }
                }
                // Binding the fresh list replaces whatever the grid showed from the previous
                // refresh.
                Lista1979.DataSource = pojazdy_1979;
            }
            catch (Exception blad)
            {
                // An empty DataSet is a register that could not be read; its list stays empty.
                if (dane.Tables.Count > 0)
                    Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad.ToString()
                        + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Same filter and parsing as Generuj1979, except that the vehicle was produced from 1980
        /// on and the name is cut to 40 characters before grouping.
        /// </summary>
        public void Generuj1980()
        {
            // Rebuilt from scratch each call, like the 1979 list, and bound to Lista1980 only
            // after a complete pass.
            pojazdy_1980 = new List<PozycjaRaportu>();
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            string Odpad = "BDO";
            string sqlSelect = "SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji,Ewidencja.KartaDemontazu_PozycjeOdpady, " +
                "EwidencjaMoje.RodzajOdpadu FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "# AND EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#) AND ";
            // The same cutoff on acceptance date as the 1979 query. Only the year condition
            // differs, so without null years the two tabs split the vehicles of the range between
            // them.
            sqlSelect += "EwidencjaMoje.DataPrzyjecia>#1/1/2016# AND EwidencjaMoje.RokProdukcji>=1980";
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
                            // The cut to 40 characters happens before the lookup. Two names that
                            // agree in their first 40 characters and share a code therefore merge
                            // into one row here, though they would stay apart in the 1979 list.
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
                // Binding happens only after the loop has parsed every entry of every matching
                // row.
                Lista1980.DataSource = pojazdy_1980;
            }
            catch (Exception blad)
            {
                // An empty DataSet is a register that could not be read; its list stays empty.
                if (dane.Tables.Count > 0)
                    Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad.ToString()
                        + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }

        /// <summary>
        /// Fills both lists in turn, selecting each list's tab before filling it. It always ends on
        /// the 1979 tab, whichever tab was open before.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 0;
            Generuj1979();
            xtraTabControl1.SelectedTabPageIndex = 1;
            Generuj1980();
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Runs when the form first appears. It maximises the window, sets the range to one whole
        /// year and fills both lists. Any exception here is shown in the log window and does not
        /// escape the handler.
        /// </summary>
        private void Raporty_OdpadyDemontaz_Okno_Shown(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                // If the current year is Y, the start is 1 January of Y−3, written day/month/year.
                // The end below is written year-first; both strings go through PDP.P6ToData.
                DataOd.EditValue = PDP.P6ToData("01/01/" + (DateTime.Now.Year - 3));
                DataDo.EditValue = PDP.P6ToData((DateTime.Now.Year - 3) + "/12/31");
                // Calls the refresh handler directly with null arguments; it reads neither
                // argument.
                PrzyciskOdswiez_ItemClick(null, null);
            }
            catch (Exception blad)
            {
                Programy.pokazOkno<Logi.Okno_Logow>("Ooj! Jaki¹œ b³¹d.\n" + blad.ToString()
                    + "!", WindowPosition.Center, Logi.TypKomunikatu.Ostrzezenie);
            }
        }
        /// <summary>Prints (or previews) the list of the open tab.</summary>
        public void Drukuj(bool podglad)
        {
            // The array order matches the tab order set in InitializeComponent: tab 0 holds the
            // 1979 grid and tab 1 the 1980 grid. A tab added without a matching grid here would
            // give an index outside the array.
            GridControl Lista = new[] { Lista1979, Lista1980 }[xtraTabControl1.SelectedTabPageIndex];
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
        /// Builds a toolbar with the two date editors and three buttons, and wires their click
        /// handlers and the Shown event. It lays out two read-only grids with the same four
        /// columns, bound by property name to PozycjaRaportu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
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
            this.WidokListy1979 = new GridView();
            this.Lista1980 = new GridControl();
            this.WidokListy1980 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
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
            this.WidokListy1979.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
            this.gridColumn1.Caption = "Nazwa towaru";
            this.gridColumn1.FieldName = "NazwaTowaru";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Kod odpadu";
            this.gridColumn2.FieldName = "KodOdpadu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Rodzaj odpadu";
            this.gridColumn3.FieldName = "RodzajOdpadu";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Masa odpadów";
            this.gridColumn4.FieldName = "MasaOdpadow";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.Lista1980.Dock = DockStyle.Fill;
            this.Lista1980.MainView = this.WidokListy1980;
            this.Lista1980.MenuManager = this.PaskiNarzedzi;
            this.Lista1980.Name = "Lista1980";
            this.Lista1980.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy1980 });
            this.WidokListy1980.GridControl = this.Lista1980;
            this.WidokListy1980.Name = "WidokListy1980";
            this.WidokListy1980.OptionsBehavior.Editable = false;
            this.WidokListy1980.OptionsView.ShowGroupPanel = false;
            this.WidokListy1980.Columns.AddRange(new GridColumn[] { this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.gridColumn5.Caption = "Nazwa towaru";
            this.gridColumn5.FieldName = "NazwaTowaru";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn6.Caption = "Kod odpadu";
            this.gridColumn6.FieldName = "KodOdpadu";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn7.Caption = "Rodzaj odpadu";
            this.gridColumn7.FieldName = "RodzajOdpadu";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn8.Caption = "Masa odpadów";
            this.gridColumn8.FieldName = "MasaOdpadow";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.xtraTabPage1.Controls.Add(this.Lista1979);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Pozwolenie 1979";
            this.xtraTabPage2.Controls.Add(this.Lista1980);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Pozwolenie 1980";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raporty_OdpadyDemontaz_Okno";
            this.Text = "Odpady z demontażu pojazdów";
            this.Shown += new EventHandler(this.Raporty_OdpadyDemontaz_Okno_Shown);
            this.ResumeLayout(false);
        }
}
}
