/*
 * Lists every waste entry from the dismantling cards of vehicles liquidated in the chosen date
 * range: one grid row per entry, with the vehicle's data repeated beside it. The refresh runs an
 * SQL query through PDP. For each vehicle with card text it fills a template
 * DaneWspolneDokumentu_Pozycje and copies it into a new object for each ';'-separated entry. It
 * then removes the template from the XPCollection bound to the grid. Several properties hold
 * values their names do not suggest: StawkaVAT carries BDO_UUID, CenaNetto, CenaBrutto and Wartosc
 * carry masses, Magazyn holds the EU category, and DataSprzedazy holds the liquidation date.
 */
using DevExpress.XtraBars;
using Allemex.Dodatki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors.Repository;

namespace Allemex.DemontazPojazdow
{
    public partial class Raporty_PDPPozycjeOdpady : dsXtraForm
    {
        private IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private BarButtonItem PrzyciskOdswiez;
        private GridColumn Raporty_PDPPozycjeOdpady_NumerPDP;
        private GridColumn Raporty_PDPPozycjeOdpady_KartaEwidencji;
        private GridColumn Raporty_PDPPozycjeOdpady_Marka;
        private GridColumn Raporty_PDPPozycjeOdpady_Model;
        private GridColumn Raporty_PDPPozycjeOdpady_Kategoria;
        private GridColumn Raporty_PDPPozycjeOdpady_KodOdpadu;
        private GridColumn Raporty_PDPPozycjeOdpady_NazwaOdpadu;
        private GridColumn Raporty_PDPPozycjeOdpady_PodlegajacyUstawie;
        private GridColumn Raporty_PDPPozycjeOdpady_Data;
        private GridColumn Raporty_PDPPozycjeOdpady_CenaNetto;
        private GridColumn Raporty_PDPPozycjeOdpady_MasaOdpadow;
        private GridColumn Raporty_PDPPozycjeOdpady_WartoscNetto;
        private BarButtonItem PrzyciskDrukuj;
        private BarButtonItem PrzyciskPodgladWydruku;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Recreated on every refresh and bound to Lista at the end of it; the closing handler
        /// disposes it.
        /// </summary>
        private XPCollection Dane;
        private GridColumn gridColumn1;
        private GridColumn colBDO_UUID;
        private BarSubItem barSubItem1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private BarSubItem MenuEksportuj;
        private GridColumn colJednostka;

        public Raporty_PDPPozycjeOdpady()
        {
            InitializeComponent();
        }

        #region Zdarzenia zwi¹zane z interfejsem
        /// <summary>
        /// Rebuilds the list from scratch. Entries are appended in query order, so rows appear
        /// newest liquidation first.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Invalidate();
            Lista.DataSource = null;
            Lista.RefreshDataSource();
            try
            {
                // Drops the display editor made by the previous refresh. On the first run
                // ColumnEdit is still null, so Dispose throws and the empty catch ignores it. A
                // new editor is attached at the end of this method.
                colJednostka.ColumnEdit.Dispose();
                colJednostka.ColumnEdit = null;
            }
            catch (Exception) { }
            Dane = new XPCollection(PDP.Sesja, typeof(DaneWspolneDokumentu_Pozycje));
            // Loading is turned off so the collection holds only the objects added in code below.
            Dane.LoadingEnabled = false;
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            // Unlike the summary forms, this query has no filter on acceptance date, production
            // year or waste kind. Only the liquidation range limits it, with both ends inclusive.
            PDP.ZapytanieSelect("SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji,Ewidencja.KartaDemontazu_PozycjeOdpady," +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.Marka,EwidencjaMoje.Model,EwidencjaMoje.Kategoria_EU, " +
                "Ewidencja.BDO_UUID, EwidencjaMoje.MasaRzeczywista, EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaOdpadow "+
                " FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (" +
                "(EwidencjaMoje.DataLikwidacji >= #" + PDP.DataSQL(DataOd.EditValue) + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + PDP.DataSQL(DataDo.EditValue) + "#)" +
                ")" +
                " ORDER BY EwidencjaMoje.DataLikwidacji DESC");
            DataSet Raport = new DataSet();
            Raport = PDP.ZwrocDS();
            Dane.Clear();
            Dane.Reload();
            try
            {
                for (int k = 0; k < Raport.Tables[0].Rows.Count; k++)
                {
                    // Vehicles with no card text produce no rows at all.
                    if (!Raport.Tables[0].Rows[k].IsNull("KartaDemontazu_PozycjeOdpady"))
                    {
                        // Pozycja is only a template. It is added to Dane, filled with the
                        // vehicle's fields, copied once per entry, and then removed again.
                        DaneWspolneDokumentu_Pozycje Pozycja = new DaneWspolneDokumentu_Pozycje(PDP.Sesja);
                        Dane.Add(Pozycja);
                        Pozycja.NumerIDObcy = PDP.JSLong(Raport.Tables[0].Rows[k]["NumerID"].ToString());

                        Pozycja.KartaEwidencji = PDP.JSLong(Raport.Tables[0].Rows[k]["NumerKartyPojazdu"].ToString());

                        Pozycja.MarkaPojazdu = PDP.JS(Raport.Tables[0].Rows[k]["Marka"].ToString());

                        Pozycja.ModelPojazdu = PDP.JS(Raport.Tables[0].Rows[k]["model"].ToString());

                        Pozycja.Magazyn = Raport.Tables[0].Rows[k]["Kategoria_EU"].ToString();

                        Pozycja.StawkaVAT = PDP.JS2(Raport.Tables[0].Rows[k]["BDO_UUID"].ToString());

                        // Only a DateTime value is taken. Any other value, such as DBNull, skips
                        // the vehicle with continue before any entry is built.
                        if (Raport.Tables[0].Rows[k]["DataLikwidacji"].GetType().ToString() == "System.DateTime")
                        {
                            Pozycja.DataSprzedazy = (DateTime)Raport.Tables[0].Rows[k]["DataLikwidacji"];
                        }
                        else
                        {
                            continue;
                        }

                        // Each mass is parsed only when PDP.JS returns non-empty text.
                        // decimal.Parse uses the current culture. A parse failure jumps to the
                        // outer catch, which silently ends the whole loop, and the rows built so
                        // far are still bound.
                        if (PDP.JS(Raport.Tables[0].Rows[k]["MasaRzeczywista"].ToString()) != "")
                        {
                            Pozycja.CenaNetto = decimal.Parse(Raport.Tables[0].Rows[k]["MasaRzeczywista"].ToString());
                        }

                        if (PDP.JS(Raport.Tables[0].Rows[k]["MasaGabarytowa"].ToString()) != "")
                        {
                            Pozycja.CenaBrutto = decimal.Parse(Raport.Tables[0].Rows[k]["MasaGabarytowa"].ToString());
                        }

                        if (PDP.JS(Raport.Tables[0].Rows[k]["MasaOdpadow"].ToString()) != "")
                        {
                            Pozycja.Wartosc = decimal.Parse(Raport.Tables[0].Rows[k]["MasaOdpadow"].ToString());
                        }
                        // A malformed entry throws out of this inner block silently. Entries
                        // before it stay in Dane, later entries of the same card are lost, and the
                        // template is still removed below.
                        try
                        {
                            string[] odpady = Raport.Tables[0].Rows[k]["KartaDemontazu_PozycjeOdpady"].ToString().Split(';');
                            foreach (string p in odpady)
                            {
                                DaneWspolneDokumentu_Pozycje Pozycja2 = new DaneWspolneDokumentu_Pozycje(PDP.Sesja);
                                Dane.Add(Pozycja2);
                                Pozycja2.CenaBrutto = Pozycja.CenaBrutto;
                                Pozycja2.CenaNetto = Pozycja.CenaNetto;
                                Pozycja2.DataSprzedazy = Pozycja.DataSprzedazy;
                                Pozycja2.KartaEwidencji = Pozycja.KartaEwidencji;
                                Pozycja2.MarkaPojazdu = Pozycja.MarkaPojazdu;
                                Pozycja2.ModelPojazdu = Pozycja.ModelPojazdu;
                                Pozycja2.NumerIDObcy = Pozycja.NumerIDObcy;
                                Pozycja2.StawkaVAT = Pozycja.StawkaVAT;
                                Pozycja2.Magazyn = Pozycja.Magazyn;
                                // The same cut as in the summary reports: the code is text before
                                // the first '-', the name runs up to the first backslash, and
                                // exactly seven characters after the backslash give the mass
                                // stored in Ilosc.
                                Pozycja2.KodTowaru = p.Substring(0, p.IndexOf("-")).Trim();
                                Pozycja2.NazwaTowaru = p.Substring(p.IndexOf("-") + 1, p.IndexOf("\\") - p.IndexOf("-") - 1).Trim();
                                Pozycja2.Ilosc = decimal.Parse(p.Substring(p.IndexOf("\\") + 1, 7));
                            }
                        }
                        catch (Exception bladOdpady)
                        {
                        }
                        // Removing the template after its copies exist leaves exactly one row per
                        // parsed entry, and every copy already carries the vehicle fields.
                        Dane.Remove(Pozycja);
                    }
                }
            }
            catch (Exception bladgeneralny)
            {
            }
            // Bound even after a failure in the loop above, so the grid shows whatever rows were
            // built.
            Lista.DataSource = Dane;
            {
                RepositoryItemTextEdit df = new RepositoryItemTextEdit();
                df.AutoHeight = false;
                // Replaces the unit text shown in the cell with the result of PDP.SkrocJednostke.
                // A null value keeps its default display text.
                df.CustomDisplayText += (se, be) => {
                    if (be.Value != null)
                    {
                        be.DisplayText = PDP.SkrocJednostke(be.Value.ToString());

                    }
                };
                WidokListy.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                Lista.RepositoryItems.Add(df);
                colJednostka.ColumnEdit = df;
            }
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
        /// Sets the range to the whole previous year, with both strings written day/month/year. The
        /// refresh then runs twice: once through the direct call and once more because PerformClick
        /// raises ItemClick. Any exception here is swallowed without a message.
        /// </summary>
        private void Raporty_PDPPozycjeOdpady_Load(object sender, EventArgs e)
        {
            try
            {

                DataOd.EditValue = PDP.P6ToData("01/01/" + (DateTime.Now.Year - 1));
                DataDo.EditValue = PDP.P6ToData("31/12/" + (DateTime.Now.Year - 1));
                PrzyciskOdswiez_ItemClick(this, null);
                PrzyciskOdswiez.PerformClick();


            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the current collection and clears the field, so the form keeps no reference to
        /// it.
        /// </summary>
        private void Raporty_PDPPozycjeOdpady_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dane.Dispose();
            Dane = null;

        }

        #endregion
    
        /// <summary>Prints the list as shown, or previews it first.</summary>
        public void Drukuj(bool podglad)
        {
            // Only one grid exists, so no choice by tab is needed here.
            if (podglad) Lista.ShowPrintPreview(); else Lista.Print();
        }

        /// <summary>
        /// Columns are bound by FieldName to the repurposed properties of
        /// DaneWspolneDokumentu_Pozycje; for example "Masa rzeczywista" reads CenaNetto and "BDO
        /// UUID" reads StawkaVAT. colJednostka is added with no FieldName. Only the Load event is
        /// wired to the form here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit3 = new RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.PrzyciskDrukuj = new BarButtonItem();
            this.PrzyciskPodgladWydruku = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.colJednostka = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_NumerPDP = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_Marka = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_Model = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_Kategoria = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_Data = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_KodOdpadu = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_CenaNetto = new GridColumn();
            this.Raporty_PDPPozycjeOdpady_WartoscNetto = new GridColumn();
            this.colBDO_UUID = new GridColumn();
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
            this.DataOd.Edit = this.repositoryItemDateEdit2;
            this.bar1.ItemLinks.Add(this.DataDo);
            this.DataDo.Caption = "Do";
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.Edit = this.repositoryItemDateEdit3;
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
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.Raporty_PDPPozycjeOdpady_NumerPDP, this.Raporty_PDPPozycjeOdpady_KartaEwidencji, this.Raporty_PDPPozycjeOdpady_Marka, this.Raporty_PDPPozycjeOdpady_Model, this.Raporty_PDPPozycjeOdpady_Kategoria, this.Raporty_PDPPozycjeOdpady_Data, this.Raporty_PDPPozycjeOdpady_KodOdpadu, this.Raporty_PDPPozycjeOdpady_NazwaOdpadu, this.Raporty_PDPPozycjeOdpady_MasaOdpadow, this.Raporty_PDPPozycjeOdpady_CenaNetto, this.Raporty_PDPPozycjeOdpady_WartoscNetto, this.colBDO_UUID, this.colJednostka });
            this.Raporty_PDPPozycjeOdpady_NumerPDP.Caption = "Numer PDP";
            this.Raporty_PDPPozycjeOdpady_NumerPDP.FieldName = "NumerIDObcy";
            this.Raporty_PDPPozycjeOdpady_NumerPDP.Name = "Raporty_PDPPozycjeOdpady_NumerPDP";
            this.Raporty_PDPPozycjeOdpady_NumerPDP.Visible = true;
            this.Raporty_PDPPozycjeOdpady_NumerPDP.VisibleIndex = 0;
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji.Caption = "Karta ewidencji";
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji.FieldName = "KartaEwidencji";
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji.Name = "Raporty_PDPPozycjeOdpady_KartaEwidencji";
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji.Visible = true;
            this.Raporty_PDPPozycjeOdpady_KartaEwidencji.VisibleIndex = 1;
            this.Raporty_PDPPozycjeOdpady_Marka.Caption = "Marka";
            this.Raporty_PDPPozycjeOdpady_Marka.FieldName = "MarkaPojazdu";
            this.Raporty_PDPPozycjeOdpady_Marka.Name = "Raporty_PDPPozycjeOdpady_Marka";
            this.Raporty_PDPPozycjeOdpady_Marka.Visible = true;
            this.Raporty_PDPPozycjeOdpady_Marka.VisibleIndex = 2;
            this.Raporty_PDPPozycjeOdpady_Model.Caption = "Model";
            this.Raporty_PDPPozycjeOdpady_Model.FieldName = "ModelPojazdu";
            this.Raporty_PDPPozycjeOdpady_Model.Name = "Raporty_PDPPozycjeOdpady_Model";
            this.Raporty_PDPPozycjeOdpady_Model.Visible = true;
            this.Raporty_PDPPozycjeOdpady_Model.VisibleIndex = 3;
            this.Raporty_PDPPozycjeOdpady_Kategoria.Caption = "Kategoria";
            this.Raporty_PDPPozycjeOdpady_Kategoria.FieldName = "Magazyn";
            this.Raporty_PDPPozycjeOdpady_Kategoria.Name = "Raporty_PDPPozycjeOdpady_Kategoria";
            this.Raporty_PDPPozycjeOdpady_Kategoria.Visible = true;
            this.Raporty_PDPPozycjeOdpady_Kategoria.VisibleIndex = 4;
            this.Raporty_PDPPozycjeOdpady_Data.Caption = "Data demontażu";
            this.Raporty_PDPPozycjeOdpady_Data.FieldName = "DataSprzedazy";
            this.Raporty_PDPPozycjeOdpady_Data.Name = "Raporty_PDPPozycjeOdpady_Data";
            this.Raporty_PDPPozycjeOdpady_Data.Visible = true;
            this.Raporty_PDPPozycjeOdpady_Data.VisibleIndex = 5;
            this.Raporty_PDPPozycjeOdpady_KodOdpadu.Caption = "Kod odpadu";
            this.Raporty_PDPPozycjeOdpady_KodOdpadu.FieldName = "KodTowaru";
            this.Raporty_PDPPozycjeOdpady_KodOdpadu.Name = "Raporty_PDPPozycjeOdpady_KodOdpadu";
            this.Raporty_PDPPozycjeOdpady_KodOdpadu.Visible = true;
            this.Raporty_PDPPozycjeOdpady_KodOdpadu.VisibleIndex = 6;
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu.Caption = "Nazwa odpadu";
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu.FieldName = "NazwaTowaru";
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu.Name = "Raporty_PDPPozycjeOdpady_NazwaOdpadu";
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu.Visible = true;
            this.Raporty_PDPPozycjeOdpady_NazwaOdpadu.VisibleIndex = 7;
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow.Caption = "Masa odpadu";
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow.FieldName = "Ilosc";
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow.Name = "Raporty_PDPPozycjeOdpady_MasaOdpadow";
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow.Visible = true;
            this.Raporty_PDPPozycjeOdpady_MasaOdpadow.VisibleIndex = 8;
            this.Raporty_PDPPozycjeOdpady_CenaNetto.Caption = "Masa rzeczywista";
            this.Raporty_PDPPozycjeOdpady_CenaNetto.FieldName = "CenaNetto";
            this.Raporty_PDPPozycjeOdpady_CenaNetto.Name = "Raporty_PDPPozycjeOdpady_CenaNetto";
            this.Raporty_PDPPozycjeOdpady_CenaNetto.Visible = true;
            this.Raporty_PDPPozycjeOdpady_CenaNetto.VisibleIndex = 9;
            this.Raporty_PDPPozycjeOdpady_WartoscNetto.Caption = "Masa odpadów pojazdu";
            this.Raporty_PDPPozycjeOdpady_WartoscNetto.FieldName = "Wartosc";
            this.Raporty_PDPPozycjeOdpady_WartoscNetto.Name = "Raporty_PDPPozycjeOdpady_WartoscNetto";
            this.Raporty_PDPPozycjeOdpady_WartoscNetto.Visible = true;
            this.Raporty_PDPPozycjeOdpady_WartoscNetto.VisibleIndex = 10;
            this.colBDO_UUID.Caption = "BDO UUID";
            this.colBDO_UUID.FieldName = "StawkaVAT";
            this.colBDO_UUID.Name = "colBDO_UUID";
            this.colBDO_UUID.Visible = true;
            this.colBDO_UUID.VisibleIndex = 11;
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raporty_PDPPozycjeOdpady";
            this.Text = "Odpady z demontażu pojazdów - pozycje";
            this.Load += new EventHandler(this.Raporty_PDPPozycjeOdpady_Load);
            this.ResumeLayout(false);
        }
}
}
