using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    partial class ZleceniaOdbioruOdpadow_Lista
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Windows Forms

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Data.Filtering.CriteriaOperator criteriaOperator1 = DevExpress.Data.Filtering.CriteriaOperator.Parse("Typ=?", new object[] {
            StatusyZamowien.Zaplanowane});
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskZamknijZlecenie = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskGenerujKPO = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskGenerujFaktureOdbioruOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.DaneZlecenieOdbioru = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZaladunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWazenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahentDane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzewoznikDane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKierowca_Imie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKierowca_Nazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPojazd_NumerSamochodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPojazd_NumerPrzyczepy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontenerZostawiony_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontenerOdebrany_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneZlecenieOdbioru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskGenerujKPO,
            this.PrzyciskGenerujFaktureOdbioruOdpadow,
            this.PrzyciskZamknijZlecenie});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskGenerujKPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskGenerujFaktureOdbioruOdpadow),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZamknijZlecenie)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // PrzyciskZamknijZlecenie
            // 
            this.PrzyciskZamknijZlecenie.Caption = "Zamknij zlecenia";
            this.PrzyciskZamknijZlecenie.Id = 2;
            this.PrzyciskZamknijZlecenie.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.PrzyciskZamknijZlecenie.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PrzyciskZamknijZlecenie.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PrzyciskZamknijZlecenie.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PrzyciskZamknijZlecenie.Name = "PrzyciskZamknijZlecenie";
            this.PrzyciskZamknijZlecenie.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.PrzyciskZamknijZlecenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskZamknijZlecenie_ItemClick);
            // 
            // PrzyciskGenerujKPO
            // 
            this.PrzyciskGenerujKPO.AllowRightClickInMenu = false;
            this.PrzyciskGenerujKPO.Caption = "Generuj KPO i KWO";
            this.PrzyciskGenerujKPO.Id = 0;
            this.PrzyciskGenerujKPO.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.PrzyciskGenerujKPO.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PrzyciskGenerujKPO.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PrzyciskGenerujKPO.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PrzyciskGenerujKPO.Name = "PrzyciskGenerujKPO";
            this.PrzyciskGenerujKPO.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskGenerujKPO.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.PrzyciskGenerujKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujKPO_ItemClick);
            // 
            // PrzyciskGenerujFaktureOdbioruOdpadow
            // 
            this.PrzyciskGenerujFaktureOdbioruOdpadow.AllowRightClickInMenu = false;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.Caption = "Generuj fakturę";
            this.PrzyciskGenerujFaktureOdbioruOdpadow.Id = 1;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PrzyciskGenerujFaktureOdbioruOdpadow.Name = "PrzyciskGenerujFaktureOdbioruOdpadow";
            this.PrzyciskGenerujFaktureOdbioruOdpadow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1164, 73);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 485);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1164, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 73);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 412);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1164, 73);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 412);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.DaneZlecenieOdbioru;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 73);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1164, 412);
            this.Lista.TabIndex = 4;
            this.Lista.UseEmbeddedNavigator = true;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // DaneZlecenieOdbioru
            // 
            this.DaneZlecenieOdbioru.ObjectType = typeof(ZlecenieOdDostawcy);
            this.DaneZlecenieOdbioru.Criteria = criteriaOperator1;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataZaladunku,
            this.colStatus,
            this.colDataWazenia,
            this.colKontrahentDane,
            this.colPrzewoznikDane,
            this.colNazwa,
            this.colKierowca_Imie,
            this.colKierowca_Nazwisko,
            this.colPojazd_NumerSamochodu,
            this.colPojazd_NumerPrzyczepy,
            this.colNazwaTowaru,
            this.colKontenerZostawiony_Nazwa,
            this.colKontenerOdebrany_Nazwa});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsFind.AlwaysVisible = true;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 90;
            // 
            // colDataZaladunku
            // 
            this.colDataZaladunku.Caption = "Data rozpoczęcia";
            this.colDataZaladunku.FieldName = "DataZaladunku";
            this.colDataZaladunku.Name = "colDataZaladunku";
            this.colDataZaladunku.Visible = true;
            this.colDataZaladunku.VisibleIndex = 1;
            this.colDataZaladunku.Width = 153;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 69;
            // 
            // colDataWazenia
            // 
            this.colDataWazenia.Caption = "Data zakończenia";
            this.colDataWazenia.FieldName = "DataWazenia";
            this.colDataWazenia.Name = "colDataWazenia";
            this.colDataWazenia.Visible = true;
            this.colDataWazenia.VisibleIndex = 3;
            this.colDataWazenia.Width = 145;
            // 
            // colKontrahentDane
            // 
            this.colKontrahentDane.Caption = "Kontrahent";
            this.colKontrahentDane.FieldName = "KontrahentDane";
            this.colKontrahentDane.Name = "colKontrahentDane";
            this.colKontrahentDane.Visible = true;
            this.colKontrahentDane.VisibleIndex = 4;
            this.colKontrahentDane.Width = 375;
            // 
            // colPrzewoznikDane
            // 
            this.colPrzewoznikDane.Caption = "Przewoznik";
            this.colPrzewoznikDane.FieldName = "PrzewoznikDane";
            this.colPrzewoznikDane.Name = "colPrzewoznikDane";
            this.colPrzewoznikDane.Visible = true;
            this.colPrzewoznikDane.VisibleIndex = 5;
            this.colPrzewoznikDane.Width = 236;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Szablon numeru";
            this.colNazwa.FieldName = "NumerSzablon.Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 6;
            this.colNazwa.Width = 212;
            // 
            // colKierowca_Imie
            // 
            this.colKierowca_Imie.Caption = "Imię kierowcy";
            this.colKierowca_Imie.FieldName = "Kierowca_Imie";
            this.colKierowca_Imie.Name = "colKierowca_Imie";
            this.colKierowca_Imie.Visible = true;
            this.colKierowca_Imie.VisibleIndex = 7;
            this.colKierowca_Imie.Width = 114;
            // 
            // colKierowca_Nazwisko
            // 
            this.colKierowca_Nazwisko.Caption = "Nazwisko kierowcy";
            this.colKierowca_Nazwisko.FieldName = "Kierowca_Nazwisko";
            this.colKierowca_Nazwisko.Name = "colKierowca_Nazwisko";
            this.colKierowca_Nazwisko.Visible = true;
            this.colKierowca_Nazwisko.VisibleIndex = 8;
            this.colKierowca_Nazwisko.Width = 130;
            // 
            // colPojazd_NumerSamochodu
            // 
            this.colPojazd_NumerSamochodu.Caption = "Pojazd";
            this.colPojazd_NumerSamochodu.FieldName = "Pojazd_NumerSamochodu";
            this.colPojazd_NumerSamochodu.Name = "colPojazd_NumerSamochodu";
            this.colPojazd_NumerSamochodu.Visible = true;
            this.colPojazd_NumerSamochodu.VisibleIndex = 9;
            this.colPojazd_NumerSamochodu.Width = 121;
            // 
            // colPojazd_NumerPrzyczepy
            // 
            this.colPojazd_NumerPrzyczepy.Caption = "Przyczepa";
            this.colPojazd_NumerPrzyczepy.FieldName = "Pojazd_NumerPrzyczepy";
            this.colPojazd_NumerPrzyczepy.Name = "colPojazd_NumerPrzyczepy";
            this.colPojazd_NumerPrzyczepy.Visible = true;
            this.colPojazd_NumerPrzyczepy.VisibleIndex = 10;
            this.colPojazd_NumerPrzyczepy.Width = 81;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Odbierany odpad";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 11;
            this.colNazwaTowaru.Width = 105;
            // 
            // colKontenerZostawiony_Nazwa
            // 
            this.colKontenerZostawiony_Nazwa.Caption = "Pojemnik zostawiony";
            this.colKontenerZostawiony_Nazwa.FieldName = "KontenerZostawiony_Nazwa";
            this.colKontenerZostawiony_Nazwa.Name = "colKontenerZostawiony_Nazwa";
            this.colKontenerZostawiony_Nazwa.Visible = true;
            this.colKontenerZostawiony_Nazwa.VisibleIndex = 12;
            this.colKontenerZostawiony_Nazwa.Width = 135;
            // 
            // colKontenerOdebrany_Nazwa
            // 
            this.colKontenerOdebrany_Nazwa.Caption = "Pojemnik odebrany";
            this.colKontenerOdebrany_Nazwa.FieldName = "KontenerOdebrany_Nazwa";
            this.colKontenerOdebrany_Nazwa.Name = "colKontenerOdebrany_Nazwa";
            this.colKontenerOdebrany_Nazwa.Visible = true;
            this.colKontenerOdebrany_Nazwa.VisibleIndex = 13;
            this.colKontenerOdebrany_Nazwa.Width = 115;
            // 
            // ZleceniaOdbioruOdpadow_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1164, 485);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "VS2010";
            this.Text = "Lista zleceń odbioru odpadów";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneZlecenieOdbioru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujKPO;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujFaktureOdbioruOdpadow;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private XPCollection DaneZlecenieOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZaladunku;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahentDane;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewoznikDane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKierowca_Imie;
        private DevExpress.XtraGrid.Columns.GridColumn colKierowca_Nazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colPojazd_NumerSamochodu;
        private DevExpress.XtraGrid.Columns.GridColumn colPojazd_NumerPrzyczepy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKontenerZostawiony_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKontenerOdebrany_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWazenia;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZamknijZlecenie;
    }
}
