/*
 * A settings panel that edits the FakturaWE_Korekta numbering series in a grid. The constructor
 * points the grid's collection at the shared Sesje.Konfiguracja session instead of the designer's
 * own UnitOfWork, so edits land in that session's open transaction. OK commits and starts a new
 * transaction, and the delete button removes the focused series.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo; // Import this namespace to access the UnitOfWork class.
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Faktury
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FakturaWE_Korekta_Ustawienia : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components;
        
        public FakturaWE_Korekta_Ustawienia()
        {
            InitializeComponent();

            // This replaces the designer's Sesja as the collection's session, so every grid edit
            // goes into the shared configuration session.
            Dane_Serie.Session = Sesje.Konfiguracja;
        }

        /// <summary>
        /// Commits and at once begins a new transaction, so later edits again have an open
        /// transaction; this relies on one being open before the click.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Sesje.Konfiguracja.CommitTransaction();
            Sesje.Konfiguracja.BeginTransaction();
        }

        /// <summary>
        /// Deletes only when the Nazwa column has focus. With DeleteObjectOnRemove set, removing
        /// the rows also deletes the objects in the session, and OK makes the deletion permanent.
        /// </summary>
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            if (null != WidokListy.FocusedColumn)
                if ("Nazwa" == WidokListy.FocusedColumn.FieldName)
                    WidokListy.DeleteSelectedRows();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.XtraLayout.Customization.UnusedCustomizationFormPage unusedCustomizationFormPage1 = new DevExpress.XtraLayout.Customization.UnusedCustomizationFormPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.Dane_Serie = new DevExpress.Xpo.XPCollection(this.components);
            this.Sesja = new DevExpress.Xpo.UnitOfWork(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolejnyNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Typ = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Serie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            unusedCustomizationFormPage1});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(576, 178);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Przycisk_Usun.ImageOptions.ImageUri.Uri = "delete";
            this.Przycisk_Usun.Location = new System.Drawing.Point(12, 12);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Size = new System.Drawing.Size(176, 22);
            this.Przycisk_Usun.StyleController = this.layoutControl1;
            this.Przycisk_Usun.TabIndex = 5;
            this.Przycisk_Usun.Text = "Usuń zaznaczoną serię";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Przycisk_OK.ImageOptions.ImageUri.Uri = "// 16x16/";
            this.Przycisk_OK.Location = new System.Drawing.Point(488, 146);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(76, 20);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 4;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.Dane_Serie;
            this.gridControl1.Location = new System.Drawing.Point(12, 38);
            this.gridControl1.MainView = this.WidokListy;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Typ});
            this.gridControl1.Size = new System.Drawing.Size(552, 104);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane_Serie
            // 
            this.Dane_Serie.ObjectType = typeof(Allemex.Odpady.Faktury.FakturaWE_Korekta_SeriaNumeracji);
            this.Dane_Serie.Session = this.Sesja;
            this.Dane_Serie.DeleteObjectOnRemove = true;
            // 
            // Sesja
            // 
            this.Sesja.ConnectionString = null;
            this.Sesja.IdentityMapBehavior = DevExpress.Xpo.IdentityMapBehavior.Strong;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colSeria,
            this.colKolejnyNumer,
            this.colTyp});
            this.WidokListy.GridControl = this.gridControl1;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.ViewCaptionHeight = 42;
            this.WidokListy.OptionsView.ShowIndicator = false;
            this.WidokListy.OptionsBehavior.FocusLeaveOnTab = true;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colSeria
            // 
            this.colSeria.Caption = "Seria";
            this.colSeria.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSeria.FieldName = "Seria";
            this.colSeria.Name = "colSeria";
            this.colSeria.Visible = true;
            this.colSeria.VisibleIndex = 1;
            // 
            // colKolejnyNumer
            // 
            this.colKolejnyNumer.Caption = "Kolejny numer";
            this.colKolejnyNumer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colKolejnyNumer.FieldName = "KolejnyNumer";
            this.colKolejnyNumer.Name = "colKolejnyNumer";
            this.colKolejnyNumer.Visible = true;
            this.colKolejnyNumer.VisibleIndex = 2;
            // 
            // colTyp
            // 
            this.colTyp.Caption = "Typ";
            this.colTyp.ColumnEdit = this.Edytor_Typ;
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 3;
            // 
            // Edytor_Typ
            // 
            this.Edytor_Typ.AutoHeight = false;
            this.Edytor_Typ.Name = "Edytor_Typ";
            this.Edytor_Typ.SmallImages = Sesje.Grafika.GrafikaBaza.SmallIcons;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 178);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Przycisk_OK;
            this.layoutControlItem3.Location = new System.Drawing.Point(476, 134);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(80, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(80, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = true;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem1.Name = "emptySpaceItem2";
            this.emptySpaceItem1.Size = new System.Drawing.Size(476, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(556, 134);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Padding(6, 6, 6, 6);
            this.layoutControlGroup2.Size = new System.Drawing.Size(532, 88);
            this.layoutControlGroup2.Text = "Konfiguracja serii numerów dla nowych dokumentów";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(556, 108);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_Usun;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(376, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FakturaWE_Korekta_Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FakturaWE_Korekta_Ustawienia";
            this.Size = new System.Drawing.Size(576, 178);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Serie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Typ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The designer's own UnitOfWork; the constructor replaces it as the collection's session
        /// with Sesje.Konfiguracja.
        /// </summary>
        private UnitOfWork Sesja;
        private DevExpress.Xpo.XPCollection Dane_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Typ;
    }
}
