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
        /// Rebuilds the list with one grid row per waste entry for each vehicle whose
        /// DataLikwidacji lies in the chosen range (both ends inclusive), newest disposal first.
        /// Unlike the summed report, this list has no RodzajOdpadu filter and no acceptance-date
        /// filter.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Invalidate();
            // The grid is detached first so that it holds no reference to the collection replaced
            // below.
            Lista.DataSource = null;
            Lista.RefreshDataSource();
            try
            {
                // Disposes the editor left by the previous refresh. If the column has no editor,
                // the resulting exception is ignored.
                colJednostka.ColumnEdit.Dispose();
                colJednostka.ColumnEdit = null;
            }
            catch (Exception) { }
            // The document-item class is used only as a row holder, and its fields carry vehicle
            // data. NumerIDObcy holds the record ID, Magazyn the EU category, StawkaVAT the
            // BDO_UUID, CenaNetto the actual mass, CenaBrutto the overall mass, and Wartosc the
            // waste mass. KodTowaru and NazwaTowaru hold the waste code and name, and Ilosc the
            // entry mass.
            Dane = new XPCollection(PDP.Sesja, typeof(DaneWspolneDokumentu_Pozycje));
            PDP.LogiRef = Application.StartupPath + @"\RaportyJS.txt";
            PDP.ZapytanieSelect("SELECT Ewidencja.DATARAPORTU,Ewidencja.DATALIKWIDACJI,Ewidencja.LFZ,Ewidencja.NumerID, " +
                "EwidencjaMoje.DataPrzyjecia, EwidencjaMoje.DataLikwidacji,Ewidencja.KartaDemontazu_PozycjeOdpady," +
                "EwidencjaMoje.NumerKartyPojazdu, EwidencjaMoje.Marka,EwidencjaMoje.Model,EwidencjaMoje.Kategoria_EU, " +
                "Ewidencja.BDO_UUID, EwidencjaMoje.MasaRzeczywista, EwidencjaMoje.MasaGabarytowa,EwidencjaMoje.MasaOdpadow "+
                " FROM Ewidencja INNER JOIN EwidencjaMoje ON Ewidencja.NumerID=EwidencjaMoje.ID " +
                "WHERE (" +
                "(EwidencjaMoje.DataLikwidacji >= #" + DataOd.EditValue.ToString() + "#)" +
                " AND (EwidencjaMoje.DataLikwidacji <= #" + DataDo.EditValue.ToString() + "#)" +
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
                    if (!Raport.Tables[0].Rows[k].IsNull("KartaDemontazu_PozycjeOdpady"))
                    {
                        // Pozycja acts as a template. Its values are copied into one row per waste
                        // entry, and it is removed from the collection once those rows are added,
                        // so only entry rows remain for this vehicle.
                        DaneWspolneDokumentu_Pozycje Pozycja = new DaneWspolneDokumentu_Pozycje(PDP.Sesja);
                        Dane.Add(Pozycja);
                        Pozycja.NumerIDObcy = PDP.JSLong(Raport.Tables[0].Rows[k]["NumerID"].ToString());

                        Pozycja.KartaEwidencji = PDP.JSLong(Raport.Tables[0].Rows[k]["NumerKartyPojazdu"].ToString());

                        Pozycja.MarkaPojazdu = PDP.JS(Raport.Tables[0].Rows[k]["Marka"].ToString());

                        Pozycja.ModelPojazdu = PDP.JS(Raport.Tables[0].Rows[k]["model"].ToString());

                        Pozycja.Magazyn = Raport.Tables[0].Rows[k]["Kategoria_EU"].ToString();

                        Pozycja.StawkaVAT = PDP.JS2(Raport.Tables[0].Rows[k]["BDO_UUID"].ToString());

                        // A row whose DataLikwidacji is not a DateTime (for example DBNull)
                        // produces no entry rows.
                        if (Raport.Tables[0].Rows[k]["DataLikwidacji"].GetType().ToString() == "System.DateTime")
                        {
                            Pozycja.DataSprzedazy = (DateTime)Raport.Tables[0].Rows[k]["DataLikwidacji"];
                        }
                        else
                        {
                            continue;
                        }

                        // Empty mass fields keep the default value. Non-empty ones are parsed with
                        // the current culture; a non-number throws to the outer catch, which stops
                        // the loop but still binds the rows built so far.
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
                        try
                        {
                            // Entries have the form code-name\mass, separated by ';', and the mass
                            // is read from exactly seven characters after the '\'. A malformed
                            // entry ends only this vehicle's remaining entries, and the rows
                            // already added for it stay.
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
                                Pozycja2.KodTowaru = p.Substring(0, p.IndexOf("-")).Trim();
                                Pozycja2.NazwaTowaru = p.Substring(p.IndexOf("-") + 1, p.IndexOf("\\") - p.IndexOf("-") - 1).Trim();
                                Pozycja2.Ilosc = decimal.Parse(p.Substring(p.IndexOf("\\") + 1, 7));
                            }
                        }
                        catch (Exception bladOdpady)
                        {
                        }
                        Dane.Remove(Pozycja);
                    }
                }
            }
            catch (Exception bladgeneralny)
            {
            }
            // Bound even after an exception, so the grid then shows a partial list.
            Lista.DataSource = Dane;
            {
                // A fresh editor on each refresh shortens the unit text through
                // PDP.SkrocJednostke, while null values keep the default text. It is registered
                // with the grid and disposed at the next refresh.
                RepositoryItemTextEdit df = new RepositoryItemTextEdit();
                df.AutoHeight = false;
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

        private void Raporty_PDPPozycjeOdpady_Load(object sender, EventArgs e)
        {
            try
            {

                DataOd.EditValue = PDP.P6ToData("01/01/" + (DateTime.Now.Year - 1));
                DataDo.EditValue = PDP.P6ToData("01/12/" + (DateTime.Now.Year - 1));
                PrzyciskOdswiez_ItemClick(this, null);
                PrzyciskOdswiez.PerformClick();


            }
            catch
            {
            }
        }

        private void Raporty_PDPPozycjeOdpady_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dane is null after this point, so nothing may use it once the form is closing.
            Dane.Dispose();
            Dane = null;

        }

        #endregion
    }
}
