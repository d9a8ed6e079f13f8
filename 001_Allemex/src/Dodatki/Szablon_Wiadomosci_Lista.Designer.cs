using System.Windows.Forms;
using WT = Allemex.WehikułTransportowy;
using DevExpress.XtraLayout;

namespace Allemex.Dodatki {
    partial class Szablon_Wiadomosci_Lista {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
                Dane = null;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPCollection();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Images = WT.Grafika.Images(16);
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, MenuEksportuj, MenuImportuj, MenuImportuj_WybranaBaza });
            PaskiNarzedzi.LargeImages = WT.Grafika.Images(24);
            PaskiNarzedzi.MainMenu = bar1;
            PaskiNarzedzi.MaxItemId = 9;
            // 
            // bar1
            // 
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.FloatLocation = new System.Drawing.Point(363, 274);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Dodaj), new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Modyfikuj), new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Usun), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj) });
            bar1.Text = "Main menu";
            // 
            // Przycisk_Odswiez
            // 
            Przycisk_Odswiez.Caption = "Odśwież listę";
            Przycisk_Odswiez.Id = 0;
            Przycisk_Odswiez.ImageOptions.ImageIndex = 0;
            Przycisk_Odswiez.ImageOptions.Image = WT.Grafika.Image(32, 0);
            Przycisk_Odswiez.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            // 
            // Przycisk_Dodaj
            // 
            Przycisk_Dodaj.Caption = "Dodaj wpis";
            Przycisk_Dodaj.Id = 1;
            Przycisk_Dodaj.ImageOptions.ImageIndex = 1;
            Przycisk_Dodaj.ImageOptions.Image = WT.Grafika.Image(32, 1);
            Przycisk_Dodaj.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            Przycisk_Dodaj.ItemClick += Przycisk_Dodaj_ItemClick;
            // 
            // Przycisk_Modyfikuj
            // 
            Przycisk_Modyfikuj.Caption = "Modyfikuj";
            Przycisk_Modyfikuj.Id = 2;
            Przycisk_Modyfikuj.ImageOptions.ImageIndex = 17;
            Przycisk_Modyfikuj.ImageOptions.Image = WT.Grafika.Image(32, 17);
            Przycisk_Modyfikuj.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Return);
            Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            Przycisk_Modyfikuj.ItemClick += Przycisk_Modyfikuj_ItemClick;
            // 
            // Przycisk_Usun
            // 
            Przycisk_Usun.Caption = "Usuń pozycję";
            Przycisk_Usun.Id = 3;
            Przycisk_Usun.ImageOptions.ImageIndex = 4;
            Przycisk_Usun.ImageOptions.Image = WT.Grafika.Image(32, 4);
            Przycisk_Usun.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            Przycisk_Usun.Name = "Przycisk_Usun";
            Przycisk_Usun.ItemClick += Przycisk_Usun_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 4;
            MenuEksportuj.ImageOptions.ImageIndex = 14;
            MenuEksportuj.ImageOptions.Image = WT.Grafika.Image(32, 14);
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuImportuj
            // 
            MenuImportuj.Caption = "Importuj";
            MenuImportuj.Id = 5;
            MenuImportuj.ImageOptions.ImageIndex = 15;
            MenuImportuj.ImageOptions.Image = WT.Grafika.Image(32, 15);
            MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_WybranaBaza) });
            MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy danych";
            MenuImportuj_WybranaBaza.Id = 8;
            MenuImportuj_WybranaBaza.ImageOptions.Image = WT.Grafika.Image(32, 60);
            MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            MenuImportuj_WybranaBaza.ItemClick += MenuImportuj_WybranaBaza_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Size = new System.Drawing.Size(264, 22);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 357);
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Size = new System.Drawing.Size(264, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Size = new System.Drawing.Size(0, 335);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(264, 22);
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Size = new System.Drawing.Size(0, 335);
            // 
            // Lista
            // 
            Lista.DataSource = Dane;
            Lista.EmbeddedNavigator.Buttons.Append.Visible = false;
            Lista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            Lista.EmbeddedNavigator.Buttons.Edit.Visible = false;
            Lista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            Lista.EmbeddedNavigator.Buttons.First.Visible = false;
            Lista.EmbeddedNavigator.Buttons.Last.Visible = false;
            Lista.EmbeddedNavigator.Buttons.Next.Visible = false;
            Lista.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            Lista.EmbeddedNavigator.Buttons.Prev.Visible = false;
            Lista.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            Lista.EmbeddedNavigator.Buttons.Remove.Visible = false;
            Lista.Location = new System.Drawing.Point(12, 12);
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.Size = new System.Drawing.Size(240, 265);
            Lista.TabIndex = 0;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTemat });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsBehavior.ReadOnly = true;
            WidokListy.OptionsSelection.MultiSelect = true;
            WidokListy.OptionsView.ColumnAutoWidth = false;
            WidokListy.RowCellClick += Przycisk_OK_Click;
            // 
            // colTemat
            // 
            colTemat.Caption = "Nazwa";
            colTemat.FieldName = "Temat";
            colTemat.Name = "colTemat";
            colTemat.Visible = true;
            colTemat.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 22);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(264, 335);
            layoutControl1.TabIndex = 7;
            layoutControl1.Text = "layoutControl1";
            // 
            // Przycisk_OK
            // 
            Przycisk_OK.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            Przycisk_OK.ImageOptions.ImageIndex = 1;
            Przycisk_OK.Location = new System.Drawing.Point(94, 286);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Size = new System.Drawing.Size(76, 37);
            Przycisk_OK.StyleController = layoutControl1;
            Przycisk_OK.TabIndex = 5;
            Przycisk_OK.Click += Przycisk_OK_Click;
            // 
            // Przycisk_Anuluj
            // 
            Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Przycisk_Anuluj.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            Przycisk_Anuluj.ImageOptions.ImageIndex = 0;
            Przycisk_Anuluj.Location = new System.Drawing.Point(174, 286);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Size = new System.Drawing.Size(78, 37);
            Przycisk_Anuluj.StyleController = layoutControl1;
            Przycisk_Anuluj.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.ImageOptions.Image = WT.Grafika.Image(32, 79);
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(264, 335);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // Kontener_OK
            // 
            Kontener_OK.Control = Przycisk_OK;
            Kontener_OK.Location = new System.Drawing.Point(82, 274);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new System.Drawing.Size(80, 41);
            Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            Kontener_Anuluj.Control = Przycisk_Anuluj;
            Kontener_Anuluj.Location = new System.Drawing.Point(162, 274);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new System.Drawing.Size(82, 41);
            Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            Kontener_Anuluj.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new System.Drawing.Point(0, 274);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new System.Drawing.Size(82, 41);
            Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = Lista;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(244, 269);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // Szablon_Wiadomosci_Lista
            // 
            AcceptButton = Przycisk_OK;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(264, 357);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.UseDefaultLookAndFeel = false;
            MinimumSize = new System.Drawing.Size(280, 400);
            Name = "Szablon_Wiadomosci_Lista";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kartoteka szablonów wiadomości";
            Load += Szablon_Wiadomosci_Lista_Load;
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
    }
}
