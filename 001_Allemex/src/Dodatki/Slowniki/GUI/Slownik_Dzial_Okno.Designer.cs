namespace Allemex.Dodatki.Slowniki.GUI
{
    partial class Slownik_Dzial_Okno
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
            Nazwa = new DevExpress.XtraEditors.TextEdit();
            Proces_Lista = new DevExpress.XtraGrid.GridControl();
            Proces_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Nazwa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Proces_Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Proces_WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(Nazwa);
            layoutControl1.Controls.Add(Proces_Lista);
            layoutControl1.Controls.Add(Przycisk_Dodaj);
            layoutControl1.Controls.Add(Przycisk_Modyfikuj);
            layoutControl1.Controls.Add(Przycisk_Usun);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(360, 404);
            layoutControl1.TabIndex = 0;
            // 
            // Nazwa
            // 
            Nazwa.Location = new System.Drawing.Point(45, 7);
            Nazwa.Name = "Nazwa";
            Nazwa.Size = new System.Drawing.Size(308, 20);
            Nazwa.StyleController = layoutControl1;
            Nazwa.TabIndex = 1;
            // 
            // Proces_Lista
            // 
            Proces_Lista.Location = new System.Drawing.Point(7, 31);
            Proces_Lista.MainView = Proces_WidokListy;
            Proces_Lista.Name = "Proces_Lista";
            Proces_Lista.Size = new System.Drawing.Size(346, 266);
            Proces_Lista.TabIndex = 2;
            Proces_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { Proces_WidokListy });
            // 
            // Proces_WidokListy
            // 
            Proces_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNazwa });
            Proces_WidokListy.GridControl = Proces_Lista;
            Proces_WidokListy.Name = "Proces_WidokListy";
            Proces_WidokListy.OptionsBehavior.Editable = false;
            Proces_WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa
            // 
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            // 
            // Przycisk_Dodaj
            // 
            Przycisk_Dodaj.Location = new System.Drawing.Point(7, 301);
            Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            Przycisk_Dodaj.Size = new System.Drawing.Size(113, 22);
            Przycisk_Dodaj.StyleController = layoutControl1;
            Przycisk_Dodaj.TabIndex = 3;
            Przycisk_Dodaj.Text = "Dodaj";
            Przycisk_Dodaj.Click += Przycisk_Dodaj_Click;
            // 
            // Przycisk_Modyfikuj
            // 
            Przycisk_Modyfikuj.Location = new System.Drawing.Point(124, 301);
            Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            Przycisk_Modyfikuj.Size = new System.Drawing.Size(113, 22);
            Przycisk_Modyfikuj.StyleController = layoutControl1;
            Przycisk_Modyfikuj.TabIndex = 4;
            Przycisk_Modyfikuj.Text = "Modyfikuj";
            Przycisk_Modyfikuj.Click += Przycisk_Modyfikuj_Click;
            // 
            // Przycisk_Usun
            // 
            Przycisk_Usun.Location = new System.Drawing.Point(241, 301);
            Przycisk_Usun.Name = "Przycisk_Usun";
            Przycisk_Usun.Size = new System.Drawing.Size(112, 22);
            Przycisk_Usun.StyleController = layoutControl1;
            Przycisk_Usun.TabIndex = 5;
            Przycisk_Usun.Text = "Usuń";
            Przycisk_Usun.Click += PrzyciskUsun_Click;
            // 
            // Przycisk_Anuluj
            // 
            Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Przycisk_Anuluj.Location = new System.Drawing.Point(182, 375);
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Size = new System.Drawing.Size(171, 22);
            Przycisk_Anuluj.StyleController = layoutControl1;
            Przycisk_Anuluj.TabIndex = 7;
            Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            Przycisk_OK.Location = new System.Drawing.Point(7, 375);
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Size = new System.Drawing.Size(171, 22);
            Przycisk_OK.StyleController = layoutControl1;
            Przycisk_OK.TabIndex = 6;
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem5, layoutControlItem4, layoutControlItem3, emptySpaceItem2, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(360, 404);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = Nazwa;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 24);
            layoutControlItem1.Text = "Nazwa";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = Proces_Lista;
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 270);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = Przycisk_Dodaj;
            layoutControlItem5.Location = new System.Drawing.Point(0, 294);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(117, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = Przycisk_Modyfikuj;
            layoutControlItem4.Location = new System.Drawing.Point(117, 294);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(117, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = Przycisk_Usun;
            layoutControlItem3.Location = new System.Drawing.Point(234, 294);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(116, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 320);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(350, 20);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_Pusty
            // 
            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new System.Drawing.Point(0, 340);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new System.Drawing.Size(350, 28);
            Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            Kontener_OK.Control = Przycisk_OK;
            Kontener_OK.Location = new System.Drawing.Point(0, 368);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new System.Drawing.Size(175, 26);
            Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            Kontener_Anuluj.Control = Przycisk_Anuluj;
            Kontener_Anuluj.Location = new System.Drawing.Point(175, 368);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new System.Drawing.Size(175, 26);
            Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            Kontener_Anuluj.TextVisible = false;
            // 
            // Slownik_Dzial_Okno
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 404);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Slownik_Dzial_Okno";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Dział";
            Load += Slownik_Dzial_Okno_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Nazwa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Proces_Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Proces_WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Proces_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Proces_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
