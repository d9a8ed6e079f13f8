/*
 * Shows, for a date range picked on the toolbar, the WZ waste document lines merged into report
 * rows with summed quantity, net value and warehouse cost, plus profit and margin derived from
 * those sums. The Refresh button runs UtworzRaport. UtworzRaport queries the lines through XPO,
 * uses Znajdz to merge each line into its matching row, and binds the finished list to the grid.
 * On load the saved dates are restored. The print items hand the grid to the grid control's own
 * printing, and the settings item resets the period and column layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System.Linq;
using DevExpress.Xpo.DB;




namespace Allemex.Raporty
{
    public class Raport_PozycjeWZ_Zysk : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One merged row of the report. The key is the name, waste code, sale price and unit, as
        /// matched by Znajdz; the other amounts are sums or are derived from sums.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            /// <summary>
            /// Not part of the key, so a row keeps the group of the first line that created it.
            /// </summary>
            public string GrupaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal CenaNetto { get; set; } // Cena sprzedazy
            public string Jednostka { get; set; }
            public decimal Ilosc { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal KosztMagazynowy { get; set; }
            public decimal Zysk { get; set; }
            public decimal Marza { get; set; }
        }

        /// <summary>
        /// Rows built by the last refresh and bound to the grid. It is null until the first refresh
        /// and is replaced by a new list on each one.
        /// </summary>
        List<PozycjaRaportu> Raport;

        bool Zapisuj = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn kolZysk;
        private DevExpress.XtraGrid.Columns.GridColumn kolMarza;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;


        public Raport_PozycjeWZ_Zysk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear search on the four key fields using exact string and decimal equality, so the
        /// same goods sold at another price become a separate row. Returns null before any refresh
        /// or when no row matches.
        /// </summary>
        private PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, decimal CenaNetto, string Jednostka)
        {
            if (Raport == null)
                return null;

            return Raport.FirstOrDefault(p => p.NazwaTowaru == NazwaTowaru
                                           && p.KodOdpadu == KodOdpadu
                                           && p.CenaNetto == CenaNetto
                                           && p.Jednostka == Jednostka);
        }


        /// <summary>
        /// The period's WZ waste lines summed per goods, code, sale price and unit, with their
        /// warehouse cost, the profit (net value less cost) and the margin in percent of the value.
        /// </summary>
        private void UtworzRaport()
        {
            Raport = new List<PozycjaRaportu>();
            // Both ends are cut to midnight and the end is moved one day on. With Od on the 1st
            // and Do on the 3rd, the query takes issue dates from the 1st 00:00 up to, but not
            // including, the 4th 00:00, so the whole last day counts whatever its time.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The filter is on the date of each line's document; ToList loads every matching line
            // before merging starts.
            foreach (Allemex.Odpady.xWZOdpadyPozycja Linia in new XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                PozycjaRaportu Pozycja = Znajdz(Linia.NazwaTowaru, Linia.KodOdpadu, Linia.CenaNetto, Linia.Jednostka);
                if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { NazwaTowaru = Linia.NazwaTowaru, GrupaTowaru = Linia.GrupaTowaru, KodOdpadu = Linia.KodOdpadu, CenaNetto = Linia.CenaNetto, Jednostka = Linia.Jednostka });
                Pozycja.Ilosc += Linia.IloscTowaru;
                Pozycja.WartoscNetto += Linia.WartoscNetto;
                Pozycja.KosztMagazynowy += Linia.KosztMagazynowy;
                // Profit and margin are recomputed from the running sums after each line, so they
                // reflect the row totals rather than an average of per-line margins. For example,
                // a value of 200 and a cost of 150 give a profit of 50 and a margin of 25.00. A
                // zero value gives a margin of 0 instead of a division by zero.
                Pozycja.Zysk = Pozycja.WartoscNetto - Pozycja.KosztMagazynowy;
                Pozycja.Marza = Pozycja.WartoscNetto == 0 ? 0 : Math.Round(Pozycja.Zysk / Pozycja.WartoscNetto * 100, 2);
            }
            // Binding the new list replaces whatever the grid showed before.
            Lista.DataSource = Raport;
        }

        #region Metody formatki

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report is built only here, so changed dates take effect only after clicking
            // Refresh.
            UtworzRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid directly, without a preview.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the grid's print preview, from which the user can print.
            Lista.ShowPrintPreview();
        }

        private void Raport_PozycjeWZ_Zysk_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Allemex.Odpady.Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
            Zapisuj = true;            
            // Raport is still null at this point, so the grid opens empty until the first refresh.
            Lista.DataSource = Raport;
        }

        private void Raport_PozycjeWZ_Zysk_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>The period back to today and the list's columns back to their first order.</summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Odpady.Konfiguracja.Resetuj(WidokListy, DataOd, DataDo);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose; the base
            // form then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one top toolbar and a read-only grid with a footer filling the rest.
        /// Each column's FieldName must match a PozycjaRaportu property name for the binding to
        /// fill it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolMarza = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd,
            this.DataDo,
            this.PrzyciskOdswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuEksportuj,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj});
            this.PaskiNarzedzi.MaxItemId = 9;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.DataOd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 3;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 5;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 6;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 7;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Resetuj układ";
            this.MenuUstawienia_Resetuj.Id = 8;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 576);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 24);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 576);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 24);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1000, 576);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolNazwaTowaru,
            this.colGrupa,
            this.kolKodOdpadu,
            this.kolCenaNetto,
            this.kolJednostka,
            this.kolIlosc,
            this.kolWartoscNetto,
            this.kolKosztMagazynowy,
            this.kolZysk,
            this.kolMarza});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowFooter = true;
            // 
            // kolNazwaTowaru
            // 
            this.kolNazwaTowaru.Caption = "Nazwa towaru";
            this.kolNazwaTowaru.FieldName = "NazwaTowaru";
            this.kolNazwaTowaru.Name = "kolNazwaTowaru";
            this.kolNazwaTowaru.Visible = true;
            this.kolNazwaTowaru.VisibleIndex = 0;
            // 
            // colGrupa
            // 
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "GrupaTowaru";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 1;
            // 
            // kolKodOdpadu
            // 
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Name = "kolKodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 2;
            // 
            // kolCenaNetto
            // 
            this.kolCenaNetto.Caption = "Cena netto";
            this.kolCenaNetto.FieldName = "CenaNetto";
            this.kolCenaNetto.Name = "kolCenaNetto";
            this.kolCenaNetto.Visible = true;
            this.kolCenaNetto.VisibleIndex = 3;
            // 
            // kolJednostka
            // 
            this.kolJednostka.Caption = "Jednostka";
            this.kolJednostka.FieldName = "Jednostka";
            this.kolJednostka.Name = "kolJednostka";
            this.kolJednostka.Visible = true;
            this.kolJednostka.VisibleIndex = 4;
            // 
            // kolIlosc
            // 
            this.kolIlosc.Caption = "Ilość";
            this.kolIlosc.FieldName = "Ilosc";
            this.kolIlosc.Name = "kolIlosc";
            this.kolIlosc.Visible = true;
            this.kolIlosc.VisibleIndex = 5;
            // 
            // kolWartoscNetto
            // 
            this.kolWartoscNetto.Caption = "Wartość netto";
            this.kolWartoscNetto.FieldName = "WartoscNetto";
            this.kolWartoscNetto.Name = "kolWartoscNetto";
            this.kolWartoscNetto.Visible = true;
            this.kolWartoscNetto.VisibleIndex = 6;
            // 
            // kolKosztMagazynowy
            // 
            this.kolKosztMagazynowy.Caption = "Koszt magazynowy";
            this.kolKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.kolKosztMagazynowy.Name = "kolKosztMagazynowy";
            this.kolKosztMagazynowy.Visible = true;
            this.kolKosztMagazynowy.VisibleIndex = 7;
            // 
            // kolZysk
            // 
            this.kolZysk.Caption = "Zysk";
            this.kolZysk.FieldName = "Zysk";
            this.kolZysk.Name = "kolZysk";
            this.kolZysk.Visible = true;
            this.kolZysk.VisibleIndex = 8;
            // 
            // kolMarza
            // 
            this.kolMarza.Caption = "Marża";
            this.kolMarza.FieldName = "Marza";
            this.kolMarza.Name = "kolMarza";
            this.kolMarza.Visible = true;
            this.kolMarza.VisibleIndex = 9;
            // 
            // Raport_PozycjeWZ_Zysk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PozycjeWZ_Zysk";
            this.Text = "Zysk na pozycjach WZ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raport_PozycjeWZ_Zysk_FormClosing);
            this.Load += new System.EventHandler(this.Raport_PozycjeWZ_Zysk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
