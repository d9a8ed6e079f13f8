/*
 * Builds waste statistics for a date range: one grid row per waste code and responsible branch,
 * with masses split into collected, produced, processed and issued by document type. Load styles
 * the toolbar and runs the refresh handler. The handler fetches raw records from the reports API
 * and groups them by KodOdpadu, then OddzialOdpowiedzialny, then RodzajDokumentu. It fills a new
 * Raport list and binds it to the grid. Print and preview pass the grid to Wydruk.
 */
using System;
using Allemex.Dodatki;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_StatystykiOdpadow : DevExpress.XtraEditors.XtraForm
    {
        public class PozycjaRaportu
        {
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            /// <summary>
            /// The refresh sets this to 0 for every row; no fetched record adds to it.
            /// </summary>
            public decimal BilansOtwarcia { get; set; }
            public decimal IloscZebrana { get; set; }
            public decimal IloscWytworzona { get; set; }
            public decimal IloscPrzetworzona { get; set; }
            public decimal IloscWydana { get; set; }
            /// <summary>
            /// Has no setter and returns 0, so the Pozostało column shows zero on every row.
            /// </summary>
            public decimal Pozostalo { get { return 0; } }
        }

        #region Zmienne

        private List<PozycjaRaportu> Raport;
        private bool ZapiszUstawieniaListy = true;

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskOdswiez;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn KodOdpadu;
        private GridColumn RodzajOdpadu;
        private GridColumn IloscZebrana;
        private GridColumn IloscWytworzona;
        private GridColumn IloscPrzetworzona;
        private GridColumn IloscWydana;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_PrzywrocUstawieniaListy;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BarEditItem cmbOddzial;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Oddzial;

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
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzywrocUstawieniaListy = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IloscZebrana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IloscWytworzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IloscPrzetworzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IloscWydana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj, this.MenuEksportuj, this.MenuSpecjalne, this.MenuSpecjalne_PrzywrocUstawieniaListy });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzywrocUstawieniaListy) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne_PrzywrocUstawieniaListy.Caption = "Przywróć ustawienia listy";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.KodOdpadu, this.RodzajOdpadu, this.gridColumn1, this.IloscZebrana, this.IloscWytworzona, this.IloscPrzetworzona, this.IloscWydana, this.gridColumn2 });
            this.KodOdpadu.Caption = "Kod odpadu";
            this.KodOdpadu.FieldName = "KodOdpadu";
            this.KodOdpadu.Visible = true;
            this.KodOdpadu.VisibleIndex = 0;
            this.RodzajOdpadu.Caption = "Rodzaj odpadu";
            this.RodzajOdpadu.FieldName = "RodzajOdpadu";
            this.RodzajOdpadu.Visible = true;
            this.RodzajOdpadu.VisibleIndex = 1;
            this.gridColumn1.Caption = "Bilans otwarcia";
            this.gridColumn1.FieldName = "BilansOtwarcia";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.IloscZebrana.Caption = "Ilość zebrana";
            this.IloscZebrana.FieldName = "IloscZebrana";
            this.IloscZebrana.Visible = true;
            this.IloscZebrana.VisibleIndex = 3;
            this.IloscWytworzona.Caption = "Ilość wytworzona";
            this.IloscWytworzona.FieldName = "IloscWytworzona";
            this.IloscWytworzona.Visible = true;
            this.IloscWytworzona.VisibleIndex = 4;
            this.IloscPrzetworzona.Caption = "Ilość przetworzona";
            this.IloscPrzetworzona.FieldName = "IloscPrzetworzona";
            this.IloscPrzetworzona.Visible = true;
            this.IloscPrzetworzona.VisibleIndex = 5;
            this.IloscWydana.Caption = "Ilość wydana";
            this.IloscWydana.FieldName = "IloscWydana";
            this.IloscWydana.Visible = true;
            this.IloscWydana.VisibleIndex = 6;
            this.gridColumn2.Caption = "Pozostało";
            this.gridColumn2.FieldName = "Pozostalo";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Load += this.Raport_StatystykiOdpadow_Load;
            this.FormClosing += this.Raport_StatystykiOdpadow_FormClosing;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Statystyki odpadów";
        }

        public Raport_StatystykiOdpadow()
        {
            // Colours are applied before InitializeComponent and translation after it, so captions
            // exist by the time they are translated.
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        /// <summary>
        /// Searches Raport linearly by waste code and returns the first match. When nothing
        /// matches, it appends a new row with only KodOdpadu set and returns that row. So Raport
        /// must already hold a list, and repeated calls with one code return the same row.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu)
        {
            foreach (PozycjaRaportu ret in Raport)
            {
                if (ret.KodOdpadu == KodOdpadu)
                    return ret;
            }

            PozycjaRaportu ret2 = new PozycjaRaportu();
            ret2.KodOdpadu = KodOdpadu;

            Raport.Add(ret2);

            return ret2;
        }

        private void Raport_StatystykiOdpadow_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);



            // The handler never reads its arguments, so null ones are passed to load data when the
            // form opens.
            PrzyciskOdswiez_ItemClick(null, null);

            Cursor = Cursors.Arrow;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // A fresh list on every refresh keeps rows from a previous date range out of the new
            // result.
            Raport = new List<PozycjaRaportu>();

            // The first argument is a fixed number rather than _App.Id_Firma as in the other
            // reports; both dates go as current-culture DateTime strings.
            var dane = Neo.ApiClient.ApiClient.Raporty.RaportStatystykiOdpadow(1519, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());

            // GroupBy keeps keys in the order they first appear in the fetched data, so rows
            // follow that order, with codes as the outer loop and branches as the inner one.
            foreach (var kod in dane.GroupBy(x => x.KodOdpadu).ToList())
            {
                foreach (var ow in kod.GroupBy(x => x.OddzialOdpowiedzialny).ToList()) 
                {
                    // Groups per document type; PZ, RW, PA and WZ each feed one column, and
                    // records of any other type are counted in none of them.
                    var elem = ow.GroupBy(x => x.RodzajDokumentu).ToList();

                    // The name comes from the last record of the whole code group. At 8 characters
                    // or more it is cut to the first 8 plus "...", so a 12-character name keeps 8
                    // letters, while a 6-character name stays whole. Branch 1 adds nothing; any
                    // other branch appends "    Odd.: " and its number, e.g. Odd.: 3. Each mass is
                    // the sum of Masa over the matching type group, or 0 when that type is absent.
                    PozycjaRaportu raport = new PozycjaRaportu
                    {
                        KodOdpadu = kod.Key,
                        RodzajOdpadu = (kod.Last().NazwaTowaru.Length >= 8 ? $"{kod.Last().NazwaTowaru.Substring(0,8)}..." : kod.Last().NazwaTowaru ) + (ow.Key == 1 ? "" : $"    Odd.: {ow.Key}"),
                        BilansOtwarcia = 0,
                        IloscZebrana = elem.Any(x => x.Key == "PZ") ? elem.Where(x => x.Key == "PZ").Sum(x => x.Sum(y => y.Masa)) : 0,
                        IloscWytworzona = elem.Any(x => x.Key == "RW") ? elem.Where(x => x.Key == "RW").Sum(x => x.Sum(y => y.Masa)) : 0,
                        IloscPrzetworzona = elem.Any(x => x.Key == "PA") ? elem.Where(x => x.Key == "PA").Sum(x => x.Sum(y => y.Masa)) : 0,
                        IloscWydana = elem.Any(x => x.Key == "WZ") ? elem.Where(x => x.Key == "WZ").Sum(x => x.Sum(y => y.Masa)) : 0
                    };

                    Raport.Add(raport);
                }
            }

            // The cursor goes back to Arrow before binding, so the normal pointer shows while the
            // grid rebuilds.
            Cursor = Cursors.Arrow;
            Lista.BeginUpdate();
            Lista.DataSource = Raport;
            // Makes the grid reread the newly assigned list before EndUpdate redraws it.
            Lista.RefreshDataSource();
            Lista.EndUpdate();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.PodgladWydruku(Lista);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.Drukuj(Lista);
        }

        private void Raport_StatystykiOdpadow_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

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
