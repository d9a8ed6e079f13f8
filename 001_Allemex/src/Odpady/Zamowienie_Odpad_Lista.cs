/*
 * Lists stored waste order lines in a grid and lets the user pick lines and confirm them. On load
 * the "all" view item is clicked, which clears the collection's criteria so Dane fetches every
 * Zamowienie_Odpad row; Odśwież queries them again. Wybrane maps the grid's selected row handles
 * back to objects. OK closes with DialogResult.OK only when that list is not empty, while Anuluj
 * closes with Cancel through the DialogResult set on it in the designer. Two grid columns are
 * computed from each line's Realizacja children rather than read from the stored fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Allemex.Odpady
{
    public class Zamowienie_Odpad_Lista : DevExpress.XtraEditors.XtraForm
    {
        public Zamowienie_Odpad_Lista()
        {
            InitializeComponent();
        }

        public Zamowienie_Odpad_Lista xModel { get; set; }

        private void Zamowienie_Odpad_Lista_Load(object sender, EventArgs e)
        {
            // PerformClick raises the item's ItemClick handler, so the start-up view and the menu
            // choice run the same code.
            MenuWidok_Wszystkie.PerformClick();
        }

        private void Zamowienie_Odpad_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands the bar manager and the grid by ref to a shared printing helper before the
            // form closes, so the helper can reassign both fields.
            CreateObjects.CommonClasses.Narzedzia.Drukowanie.UsunTworczyKonstruktor(ref PaskiNarzedzi, ref Lista);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload drops the loaded objects and queries again with the current Criteria, so rows
            // changed elsewhere appear.
            Dane.Reload();
        }

        /// <summary>The waste lines selected in the grid; OK closes the window with them, as the contractor list's picker does.</summary>
        public List<Zamowienie_Odpad> Wybrane
        {
            // GetRow turns each row handle into its bound object, and OfType drops nulls such as
            // group rows. With the view's default single selection this is the focused row, so the
            // list holds at most one line.
            get { return WidokListy.GetSelectedRows().Select(r => WidokListy.GetRow(r)).OfType<Zamowienie_Odpad>().ToList(); }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected the window stays open; the caller reads Wybrane after
            // ShowDialog returns OK.
            if (Wybrane.Count > 0)
                DialogResult = DialogResult.OK;
        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null criteria means no filter, so the next load returns all lines.
            Dane.Criteria = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Dane was created inside components, so disposing the container also disposes the
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zamowienie_Odpad_Lista));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaVAT_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaVAT_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc_Kg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc_Mg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDodatkowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcentRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZrealizowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BiezacyMiesiac = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(599, 420);
            this.layoutControl1.TabIndex = 35;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Location = new System.Drawing.Point(2, 2);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(595, 386);
            this.Lista.TabIndex = 7;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Zamowienie_Odpad);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colKomentarz,
            this.colKodOdpadu,
            this.colRodzajOdpadu,
            this.colCenaNetto,
            this.colIlosc,
            this.colJednostka,
            this.colNazwaTowaru,
            this.colOpisTowaru,
            this.colStawkaVAT_Nazwa,
            this.colStawkaVAT_Wartosc,
            this.colWartoscNetto,
            this.colWartoscVAT,
            this.colWartoscBrutto,
            this.colIlosc_Kg,
            this.colIlosc_Mg,
            this.colDodatkowe,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colProcentRealizacji,
            this.colIloscZrealizowana});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "UUID";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colKomentarz
            // 
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 0;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            // 
            // colRodzajOdpadu
            // 
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            // 
            // colIlosc
            // 
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            // 
            // colJednostka
            // 
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            // 
            // colOpisTowaru
            // 
            this.colOpisTowaru.FieldName = "OpisTowaru";
            this.colOpisTowaru.Name = "colOpisTowaru";
            // 
            // colStawkaVAT_Nazwa
            // 
            this.colStawkaVAT_Nazwa.FieldName = "StawkaVAT_Nazwa";
            this.colStawkaVAT_Nazwa.Name = "colStawkaVAT_Nazwa";
            // 
            // colStawkaVAT_Wartosc
            // 
            this.colStawkaVAT_Wartosc.FieldName = "StawkaVAT_Wartosc";
            this.colStawkaVAT_Wartosc.Name = "colStawkaVAT_Wartosc";
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            // 
            // colWartoscVAT
            // 
            this.colWartoscVAT.FieldName = "WartoscVAT";
            this.colWartoscVAT.Name = "colWartoscVAT";
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            // 
            // colIlosc_Kg
            // 
            this.colIlosc_Kg.FieldName = "Ilosc_Kg";
            this.colIlosc_Kg.Name = "colIlosc_Kg";
            // 
            // colIlosc_Mg
            // 
            this.colIlosc_Mg.FieldName = "Ilosc_Mg";
            this.colIlosc_Mg.Name = "colIlosc_Mg";
            // 
            // colDodatkowe
            // 
            this.colDodatkowe.FieldName = "Dodatkowe";
            this.colDodatkowe.Name = "colDodatkowe";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "TypPozycji";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "TypPozycji_Opis";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "RodzajBaterii";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "RodzajBaterii_Opis";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // colProcentRealizacji
            // 
            this.colProcentRealizacji.FieldName = "ProcentRealizacji";
            this.colProcentRealizacji.Name = "colProcentRealizacji";
            this.colProcentRealizacji.UnboundExpression = "GetCollection(Realizacja).Avg(ProcentRealizacji)";
            this.colProcentRealizacji.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colIloscZrealizowana
            // 
            this.colIloscZrealizowana.FieldName = "IloscZrealizowana";
            this.colIloscZrealizowana.Name = "colIloscZrealizowana";
            this.colIloscZrealizowana.UnboundExpression = "GetCollection(Realizacja).Sum(IloscZrealizowana)";
            this.colIloscZrealizowana.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(504, 392);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(93, 26);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 5;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(407, 392);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(93, 26);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 4;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(599, 420);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(599, 390);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 390);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(404, 30);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Kontener_OK.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Kontener_OK.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(404, 390);
            this.Kontener_OK.MaxSize = new System.Drawing.Size(97, 30);
            this.Kontener_OK.MinSize = new System.Drawing.Size(97, 30);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(97, 30);
            this.Kontener_OK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_OK.TextSize = new System.Drawing.Size(58, 13);
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Kontener_Anuluj.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Kontener_Anuluj.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(501, 390);
            this.Kontener_Anuluj.MaxSize = new System.Drawing.Size(98, 30);
            this.Kontener_Anuluj.MinSize = new System.Drawing.Size(98, 30);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(98, 30);
            this.Kontener_Anuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(58, 13);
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
            this.Przycisk_Odswiez,
            this.MenuEksportuj,
            this.barSubItem1,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_BiezacyMiesiac});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 2;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Widok";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BiezacyMiesiac, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 4;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuWidok_BiezacyMiesiac
            // 
            this.MenuWidok_BiezacyMiesiac.Caption = "Wykonane w bieżącym miesiącu";
            this.MenuWidok_BiezacyMiesiac.Id = 5;
            this.MenuWidok_BiezacyMiesiac.Name = "MenuWidok_BiezacyMiesiac";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(599, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 444);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(599, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 420);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(599, 24);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 420);
            // 
            // Zamowienie_Odpad_Lista
            // 
            this.Appearance.Options.UseFont = true;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(599, 444);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "Zamowienie_Odpad_Lista";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odpady";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Zamowienie_Odpad_Lista_FormClosing);
            this.Load += new System.EventHandler(this.Zamowienie_Odpad_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        /// <summary>
        /// Closes the dialog through its designer-set DialogResult.Cancel and has no click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        /// <summary>
        /// Passed by ref to the printing helper when the form closes.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The grid's data source. No session is set in the designer, so it loads through XPO's
        /// default session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVAT_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVAT_Wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc_Kg;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc_Mg;
        private DevExpress.XtraGrid.Columns.GridColumn colDodatkowe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Unbound decimal column: it shows the average ProcentRealizacji over Realizacja, for
        /// example 40 and 60 give 50. The column after it sums IloscZrealizowana, for example 100
        /// and 250 give 350.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProcentRealizacji;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZrealizowana;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// The load handler clicks this item, so its handler decides the initial filter.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BiezacyMiesiac;
    }
}
