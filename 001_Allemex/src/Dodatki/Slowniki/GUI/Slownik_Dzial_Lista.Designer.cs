namespace Allemex.Dodatki.Slowniki.GUI
{
    partial class Slownik_Dzial_Lista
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPCollection();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 24);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(500, 426);
            layoutControl1.TabIndex = 0;
            // 
            // Lista
            // 
            Lista.DataSource = Dane;
            Lista.Location = new System.Drawing.Point(7, 7);
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.Name = "Lista";
            Lista.Size = new System.Drawing.Size(486, 360);
            Lista.TabIndex = 6;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // Dane
            // 
            Dane.ObjectType = typeof(Allemex.Dodatki.Slowniki.Model.Slownik_Dzial);
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwa });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            // 
            // colNazwa
            // 
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            // 
            // Przycisk_Anuluj
            // 
            Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Przycisk_Anuluj.Location = new System.Drawing.Point(252, 397);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Size = new System.Drawing.Size(241, 22);
            Przycisk_Anuluj.StyleController = layoutControl1;
            Przycisk_Anuluj.TabIndex = 5;
            Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            Przycisk_OK.Location = new System.Drawing.Point(7, 397);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Size = new System.Drawing.Size(241, 22);
            Przycisk_OK.StyleController = layoutControl1;
            Przycisk_OK.TabIndex = 4;
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(500, 426);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = Lista;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(490, 364);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new System.Drawing.Point(0, 364);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new System.Drawing.Size(490, 26);
            Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            Kontener_OK.Control = Przycisk_OK;
            Kontener_OK.Location = new System.Drawing.Point(0, 390);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new System.Drawing.Size(245, 26);
            Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            Kontener_Anuluj.Control = Przycisk_Anuluj;
            Kontener_Anuluj.Location = new System.Drawing.Point(245, 390);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new System.Drawing.Size(245, 26);
            Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            Kontener_Anuluj.TextVisible = false;
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, MenuEksportuj });
            PaskiNarzedzi.MaxItemId = 5;
            // 
            // bar1
            // 
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.Text = "Narzędzia";
            // 
            // Przycisk_Odswiez
            // 
            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Id = 0;
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;
            // 
            // Przycisk_Dodaj
            // 
            Przycisk_Dodaj.Caption = "Dodaj";
            Przycisk_Dodaj.Id = 1;
            Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            Przycisk_Dodaj.ItemClick += Przycisk_Dodaj_ItemClick;
            // 
            // Przycisk_Modyfikuj
            // 
            Przycisk_Modyfikuj.Caption = "Modyfikuj";
            Przycisk_Modyfikuj.Id = 2;
            Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            Przycisk_Modyfikuj.ItemClick += Przycisk_Modyfikuj_ItemClick;
            // 
            // Przycisk_Usun
            // 
            Przycisk_Usun.Caption = "Usuń";
            Przycisk_Usun.Id = 3;
            Przycisk_Usun.Name = "Przycisk_Usun";
            Przycisk_Usun.ItemClick += Przycisk_Usun_ItemClick;
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 4;
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;
            // 
            // Slownik_Dzial_Lista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 450);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Slownik_Dzial_Lista";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Działy";
            FormClosing += Slownik_Dzial_Lista_FormClosing;
            Load += Slownik_Dzial_Lista_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
    }
}
