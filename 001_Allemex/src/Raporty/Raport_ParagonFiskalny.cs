/*
 * Shows fiscal receipt items for a date range in a grid bound to the XPView Dane over
 * Allemex.Odpady.ParagonOdpady_Pozycja. The constructor sets both dates to today once
 * InitializeComponent has created the editors. Odśwież rewrites the view's criteria string for the
 * range and refreshes the grid. Printing does not use the grid: each print item calls
 * ParagonFiskalny_Raporty.RaportDrukuj with the range, a mode and an orientation flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Allemex.Raporty
{
    public class Raport_ParagonFiskalny : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of the grid; every refresh replaces its criteria string.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colCenaNetto;
        private GridColumn colJednostka;
        private GridColumn colIloscTowaru;
        private GridColumn colWartoscNetto;
        private GridColumn colKosztMagazynowy;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private GridColumn colCenaBrutto;
        private GridColumn colWartoscBrutto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj_Poziomo;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad_Poziomo;

        public Raport_ParagonFiskalny()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the date editors only exist from that point;
            // DateTime.Now.Date puts both at midnight.
            DataOd.EditValue = DateTime.Now.Date;
            DataDo.EditValue = DateTime.Now.Date;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The range runs from DataOd, formatted as yyyy-MM-dd, up to but not including
            // midnight of the day after DataDo. Example: with DataDo on some day, operations up to
            // 23:59:59 of that day pass, and the next day's first instant does not.
            Dane.CriteriaString = "[DataOperacji] >= '" + (Convert.ToDateTime(DataOd.EditValue)).ToString("yyyy-MM-dd") + "'";
            Dane.CriteriaString += " AND [DataOperacji]  < '" + (Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1.0)).ToString("yyyy-MM-dd") + " 00:00:00'";

            Lista.RefreshDataSource();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The end passed is DataDo plus 23:59:59.999; with DataDo at midnight, as the
            // constructor sets it, that is the last millisecond of the day. The final false is the
            // argument the Poziomo handlers pass as true.
            Allemex.Wydruki.ParagonFiskalny_Raporty.RaportDrukuj(
                null,
                (DateTime)DataOd.EditValue, ((DateTime)DataDo.EditValue).AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999),
                false, false,
                Allemex.Wydruki.DrukujPodglad_Mode.DRUKUJ, false);
        }

        /// <summary>
        /// Passes only the range and the two false flags, so the mode and orientation come from the
        /// optional parameters of RaportDrukuj.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.ParagonFiskalny_Raporty.RaportDrukuj(
                null,
                (DateTime)DataOd.EditValue, ((DateTime)DataDo.EditValue).AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999),
                false, false);
        }

        /// <summary>
        /// Same range and flags as the print handler, with true as the last argument.
        /// </summary>
        private void MenuDrukuj_Drukuj_Poziomo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.ParagonFiskalny_Raporty.RaportDrukuj(
                null,
                (DateTime)DataOd.EditValue, ((DateTime)DataDo.EditValue).AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999),
                false, false,
                Allemex.Wydruki.DrukujPodglad_Mode.DRUKUJ, true);
        }

        /// <summary>
        /// Preview mode with true as the last argument, matching the landscape print handler.
        /// </summary>
        private void MenuDrukuj_Podglad_Poziomo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.ParagonFiskalny_Raporty.RaportDrukuj(
                null,
                (DateTime)DataOd.EditValue, ((DateTime)DataDo.EditValue).AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999),
                false, false,
                Allemex.Wydruki.DrukujPodglad_Mode.PODGLAD, true);
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dane gets ParagonOdpady_Pozycja as its object type and nine view properties whose names
        /// match the grid FieldName values. The grid footer is on and editing is off. There is no
        /// Load handler; the constructor sets the starting dates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPView();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new GridView();
            this.colNazwaTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.colJednostka = new GridColumn();
            this.colIloscTowaru = new GridColumn();
            this.colWartoscNetto = new GridColumn();
            this.colKosztMagazynowy = new GridColumn();
            this.colCenaBrutto = new GridColumn();
            this.colWartoscBrutto = new GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj_Poziomo = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad_Poziomo = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj_Poziomo, this.MenuDrukuj_Podglad_Poziomo, this.MenuEksportuj });
            this.PaskiNarzedzi.MaxItemId = 9;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });

            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";

            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";

            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);

            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 3;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj_Poziomo),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad_Poziomo) });
            this.MenuDrukuj.Name = "MenuDrukuj";

            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 5;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);

            this.MenuDrukuj_Drukuj_Poziomo.Caption = "Drukuj poziomo";
            this.MenuDrukuj_Drukuj_Poziomo.Id = 6;
            this.MenuDrukuj_Drukuj_Poziomo.Name = "MenuDrukuj_Drukuj_Poziomo";
            this.MenuDrukuj_Drukuj_Poziomo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_Poziomo_ItemClick);

            this.MenuDrukuj_Podglad_Poziomo.Caption = "Podgląd wydruku poziomo";
            this.MenuDrukuj_Podglad_Poziomo.Id = 7;
            this.MenuDrukuj_Podglad_Poziomo.Name = "MenuDrukuj_Podglad_Poziomo";
            this.MenuDrukuj_Podglad_Poziomo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_Poziomo_ItemClick);

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 8;
            this.MenuEksportuj.Name = "MenuEksportuj";

            this.Dane.ObjectType = typeof(Allemex.Odpady.ParagonOdpady_Pozycja);
            this.Dane.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] { new DevExpress.Xpo.ViewProperty("NazwaTowaru", DevExpress.Xpo.SortDirection.None, "[NazwaTowaru]", false, true), new DevExpress.Xpo.ViewProperty("KodOdpadu", DevExpress.Xpo.SortDirection.None, "[KodOdpadu]", false, true), new DevExpress.Xpo.ViewProperty("CenaNetto", DevExpress.Xpo.SortDirection.None, "[CenaNetto]", false, true), new DevExpress.Xpo.ViewProperty("CenaBrutto", DevExpress.Xpo.SortDirection.None, "[CenaBrutto]", false, true), new DevExpress.Xpo.ViewProperty("Jednostka", DevExpress.Xpo.SortDirection.None, "[Jednostka]", false, true), new DevExpress.Xpo.ViewProperty("IloscTowaru", DevExpress.Xpo.SortDirection.None, "[IloscTowaru]", false, true), new DevExpress.Xpo.ViewProperty("WartoscNetto", DevExpress.Xpo.SortDirection.None, "[WartoscNetto]", false, true), new DevExpress.Xpo.ViewProperty("WartoscBrutto", DevExpress.Xpo.SortDirection.None, "[WartoscBrutto]", false, true), new DevExpress.Xpo.ViewProperty("KosztMagazynowy", DevExpress.Xpo.SortDirection.None, "[KosztMagazynowy]", false, true) });
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.colNazwaTowaru, this.colKodOdpadu, this.colCenaNetto, this.colCenaBrutto, this.colJednostka,
                this.colIloscTowaru, this.colWartoscNetto, this.colWartoscBrutto, this.colKosztMagazynowy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;

            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;

            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 1;

            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 2;

            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 3;

            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 4;

            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 5;

            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 6;

            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 7;

            this.colKosztMagazynowy.Caption = "Koszt magazynowy";
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Visible = true;
            this.colKosztMagazynowy.VisibleIndex = 8;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ParagonFiskalny";
            this.Text = "Paragony fiskalne";
        }
    }
}
