/*
 * A modal picker and maintenance window for payment forms. It shows every FormaPlatnosci from the
 * default session in a read-only grid. Picking a row with the Wybierz button or a double-click
 * stores it in xModel and returns OK. Add and Modify open FormaPlatnosciDaneOkno, and when that
 * window returns OK, its record becomes the result and this window closes too. Refresh reloads the
 * collection, and Delete removes the focused record. Exceptions from toolbar actions are shown in
 * a message box rather than propagated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Dodatki.Slowniki
{
    public class FormaPlatnosciListaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private GridColumn colNazwaTypuPlatnosci;
        private GridColumn colNazwa;
        private GridColumn colTypPlatnosci;
        private GridColumn colLiczbaDni;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierz;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        private GridColumn colDomyslna;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Typ;


        public FormaPlatnosciListaOkno()
        {
            InitializeComponent();
            // InitializeComponent does not create this collection, so it must exist before the
            // grid is bound to it on the next line.
            Dane = new XPCollection(Session.DefaultSession, typeof(FormaPlatnosci));
            Lista.DataSource = Dane;
            // Fills the image combo editor used by the Typ column with the payment types from the
            // same default session, so the column's TypPlatnosci values have matching items.
            Edytor_Typ.Items.AddRange(TypPlatnosci.UtworzListe(Session.DefaultSession).ToArray());
        }
        /// <summary>
        /// Holds the chosen or edited payment form. It is assigned only just before DialogResult
        /// becomes OK, so callers should read it after ShowDialog returns OK. After a Cancel it
        /// keeps its earlier value, which is initially null.
        /// </summary>
        public FormaPlatnosci xModel { get; set; }

        private void FormaPlatnosciListaOkno_Shown(object sender, EventArgs e)
        {
            // With no valid focused row, for example on an empty list, selecting, modifying and
            // deleting are disabled. Nothing in this form enables them again later.
            if (!WidokListy.IsValidRowHandle(WidokListy.FocusedRowHandle))
            {
                PrzyciskWybierz.Enabled = false;
                Przycisk_Modyfikuj.Enabled = false;
                Przycisk_Usun.Enabled = false;
            }
        }

        private void PrzyciskWybierz_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends the modal dialog. If no row is focused, xModel becomes
            // null while the result is still OK.
            xModel = WidokListy.GetFocusedRow() as FormaPlatnosci;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The type check keeps double-clicks that land on no data row from closing the window.
            if (WidokListy.GetFocusedRow() is FormaPlatnosci)
                PrzyciskWybierz_Click(this, e);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Dane.Reload();
            }
            catch (Exception ex)
            {
                StarDP8340.MessageBox.Show(ex.Message, StarDP8340.MessageBoxType.Error);
            }
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This local Dane is the edit window and hides the Dane collection field inside
                // this method.
                FormaPlatnosciDaneOkno Dane = new FormaPlatnosciDaneOkno();
                // The new record is created in the default session, the same one the list is bound
                // to.
                Dane.xModel = new FormaPlatnosci(Session.DefaultSession);
                if (Dane.ShowDialog(this) == DialogResult.OK)
                {
                    // A confirmed add closes this list too and returns the new record, without a
                    // separate Wybierz step.
                    xModel = Dane.xModel;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                StarDP8340.MessageBox.Show(ex.Message, StarDP8340.MessageBoxType.Error);
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FormaPlatnosciDaneOkno Dane = new FormaPlatnosciDaneOkno();
                // The edit window gets the object produced by IdentyfikatoryList.Create from the
                // focused row, not the row object itself.
                Dane.xModel = IdentyfikatoryList.Create<FormaPlatnosci>(typeof(FormaPlatnosci), WidokListy.GetFocusedRow() as XPBaseObject).Wartosc;
                if (Dane.ShowDialog(this) == DialogResult.OK)
                {
                    xModel = Dane.xModel;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                StarDP8340.MessageBox.Show(ex.Message, StarDP8340.MessageBoxType.Error);
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The object is captured before DeleteRow because removing the row moves focus to
                // another row. Delete is called only when a persistent object was actually
                // focused.
                XPBaseObject obiekt = WidokListy.GetFocusedRow() as XPBaseObject;
                WidokListy.DeleteRow(WidokListy.FocusedRowHandle);
                if (obiekt != null)
                    obiekt.Delete();
            }
            catch (Exception ex)
            {
                StarDP8340.MessageBox.Show(ex.Message, StarDP8340.MessageBoxType.Error);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormaPlatnosciListaOkno));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTypuPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Typ = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskWybierz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(580, 416);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("PrzyciskAnuluj.Image")));
            this.PrzyciskAnuluj.ImageOptions.ImageIndex = 14;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(99, 392);
            this.PrzyciskAnuluj.Margin = new System.Windows.Forms.Padding(2);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(95, 22);
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 7;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // Kontener_PrzyciskAnuluj
            // 
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.Location = new System.Drawing.Point(97, 390);
            this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
            this.Kontener_PrzyciskAnuluj.Size = new System.Drawing.Size(99, 26);
            this.Kontener_PrzyciskAnuluj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_PrzyciskAnuluj.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_PrzyciskAnuluj.TextVisible = false;
            // 
            // PrzyciskWybierz
            // 
            this.PrzyciskWybierz.Image = ((System.Drawing.Image)(resources.GetObject("PrzyciskWybierz.Image")));
            this.PrzyciskWybierz.ImageOptions.ImageIndex = 13;
            this.PrzyciskWybierz.Location = new System.Drawing.Point(2, 392);
            this.PrzyciskWybierz.Name = "PrzyciskWybierz";
            this.PrzyciskWybierz.Size = new System.Drawing.Size(93, 22);
            this.PrzyciskWybierz.StyleController = this.layoutControl1;
            this.PrzyciskWybierz.TabIndex = 2;
            this.PrzyciskWybierz.Text = "Wybierz";
            this.PrzyciskWybierz.Click += new System.EventHandler(this.PrzyciskWybierz_Click);
            // 
            // Lista
            // 
            this.Lista.Location = new System.Drawing.Point(2, 2);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Margin = new System.Windows.Forms.Padding(2);
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Typ});
            this.Lista.Size = new System.Drawing.Size(576, 386);
            this.Lista.TabIndex = 2;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTypuPlatnosci,
            this.colNazwa,
            this.colTypPlatnosci,
            this.colDomyslna,
            this.colLiczbaDni});
            this.WidokListy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.WidokListy.OptionsBehavior.AutoPopulateColumns = false;
            this.WidokListy.OptionsBehavior.ReadOnly = true;
            this.WidokListy.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.AutoCalcPreviewLineCount = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNazwaTypuPlatnosci
            // 
            this.colNazwaTypuPlatnosci.Caption = "Typ";
            this.colNazwaTypuPlatnosci.ColumnEdit = this.Edytor_Typ;
            this.colNazwaTypuPlatnosci.FieldName = "TypPlatnosci";
            this.colNazwaTypuPlatnosci.Name = "colNazwaTypuPlatnosci";
            this.colNazwaTypuPlatnosci.Visible = true;
            this.colNazwaTypuPlatnosci.VisibleIndex = 1;
            // 
            // Edytor_Typ
            // 
            this.Edytor_Typ.AutoHeight = false;
            this.Edytor_Typ.IndentBetweenImageAndText = 2;
            this.Edytor_Typ.Name = "Edytor_Typ";
            this.Edytor_Typ.SmallImages = null;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colTypPlatnosci
            // 
            this.colTypPlatnosci.FieldName = "TypPlatnosci.Id";
            this.colTypPlatnosci.Name = "colTypPlatnosci";
            // 
            // colDomyslna
            // 
            this.colDomyslna.Caption = "Domyślna";
            this.colDomyslna.FieldName = "Domyslna";
            this.colDomyslna.Name = "colDomyslna";
            this.colDomyslna.Visible = true;
            this.colDomyslna.VisibleIndex = 3;
            // 
            // colLiczbaDni
            // 
            this.colLiczbaDni.Caption = "Liczba dni";
            this.colLiczbaDni.FieldName = "LiczbaDni";
            this.colLiczbaDni.Name = "colLiczbaDni";
            this.colLiczbaDni.Visible = true;
            this.colLiczbaDni.VisibleIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_PrzyciskOK,
            this.Kontener_Pusty,
            this.layoutControlItem1,
            this.Kontener_PrzyciskAnuluj});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(580, 416);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // Kontener_PrzyciskOK
            // 
            this.Kontener_PrzyciskOK.AppearanceItemCaption.BorderColor = System.Drawing.Color.Black;
            this.Kontener_PrzyciskOK.AppearanceItemCaption.Options.UseBorderColor = true;
            this.Kontener_PrzyciskOK.Control = this.PrzyciskWybierz;
            this.Kontener_PrzyciskOK.Location = new System.Drawing.Point(0, 390);
            this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
            this.Kontener_PrzyciskOK.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Kontener_PrzyciskOK.Size = new System.Drawing.Size(97, 26);
            this.Kontener_PrzyciskOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_PrzyciskOK.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Kontener_PrzyciskOK.TextLocation = DevExpress.Utils.Locations.Top;
            this.Kontener_PrzyciskOK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_PrzyciskOK.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(196, 390);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(384, 26);
            this.Kontener_Pusty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Kontener_Pusty.Text = "Kontener_Pusty";
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(580, 390);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.AllowQuickCustomization = false;
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.DockManager = null;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 4;
            this.PaskiNarzedzi.StatusBar = null;
            // 
            // bar1
            // 
            this.bar1.BarName = "Biały Pasek";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(466, 66);
            this.bar1.FloatSize = new System.Drawing.Size(352, 0);
            this.bar1.IsMainMenu = true;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Przycisk_Odswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Przycisk_Dodaj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Przycisk_Modyfikuj, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Biały Pasek";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Odswiez.Glyph")));
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.ImageOptions.SvgImage = global::Allemex.Dodatki.Properties.Resources.refresh;
            this.Przycisk_Odswiez.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Dodaj.Glyph")));
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.ImageOptions.SvgImage = global::Allemex.Dodatki.Properties.Resources.actions_addfile;
            this.Przycisk_Dodaj.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Modyfikuj.Glyph")));
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.ImageOptions.SvgImage = global::Allemex.Dodatki.Properties.Resources.actions_edittask;
            this.Przycisk_Modyfikuj.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Usun.Glyph")));
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.ImageOptions.SvgImage = global::Allemex.Dodatki.Properties.Resources.actions_deletefile;
            this.Przycisk_Usun.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(538, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 442);
            this.barDockControlBottom.Size = new System.Drawing.Size(538, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 408);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(538, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 408);
            // 
            // FormaPlatnosciListaOkno
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new System.Drawing.Size(580, 416);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormaPlatnosciListaOkno";
            this.Shown += new System.EventHandler(this.FormaPlatnosciListaOkno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskAnuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_PrzyciskOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
