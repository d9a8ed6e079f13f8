// ReSharper disable All

namespace Allemex.Odpady
{
    partial class xKodOdpadu_Okno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Komunalne = new DevExpress.XtraEditors.CheckEdit();
            this.Zablokowany = new DevExpress.XtraEditors.CheckEdit();
            this.Biodegradowalne = new DevExpress.XtraEditors.CheckEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Rodzaj = new DevExpress.XtraEditors.MemoEdit();
            this.Kod = new DevExpress.XtraEditors.TextEdit();
            this.Niebezpieczne = new DevExpress.XtraEditors.CheckEdit();
            this.SelektywnieZbierane = new DevExpress.XtraEditors.CheckEdit();
            this.Budowlane = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Komunalne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zablokowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Biodegradowalne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Niebezpieczne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelektywnieZbierane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Budowlane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Komunalne);
            this.layoutControl1.Controls.Add(this.Zablokowany);
            this.layoutControl1.Controls.Add(this.Biodegradowalne);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Rodzaj);
            this.layoutControl1.Controls.Add(this.Kod);
            this.layoutControl1.Controls.Add(this.Niebezpieczne);
            this.layoutControl1.Controls.Add(this.SelektywnieZbierane);
            this.layoutControl1.Controls.Add(this.Budowlane);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(608, 561);
            this.layoutControl1.TabIndex = 1;
            // 
            // Komunalne
            // 
            this.Komunalne.Location = new System.Drawing.Point(15, 155);
            this.Komunalne.Name = "Komunalne";
            this.Komunalne.Properties.AutoHeight = false;
            this.Komunalne.Properties.Caption = "Odpad komunalny";
            this.Komunalne.Size = new System.Drawing.Size(578, 24);
            this.Komunalne.StyleController = this.layoutControl1;
            this.Komunalne.TabIndex = 7;
            // 
            // Zablokowany
            // 
            this.Zablokowany.Location = new System.Drawing.Point(15, 267);
            this.Zablokowany.Name = "Zablokowany";
            this.Zablokowany.Properties.AutoHeight = false;
            this.Zablokowany.Properties.Caption = "Zablokowany";
            this.Zablokowany.Size = new System.Drawing.Size(578, 24);
            this.Zablokowany.StyleController = this.layoutControl1;
            this.Zablokowany.TabIndex = 6;
            // 
            // Biodegradowalne
            // 
            this.Biodegradowalne.Location = new System.Drawing.Point(15, 183);
            this.Biodegradowalne.Name = "Biodegradowalne";
            this.Biodegradowalne.Properties.AutoHeight = false;
            this.Biodegradowalne.Properties.Caption = "Odpady ulegające biodegradacji";
            this.Biodegradowalne.Size = new System.Drawing.Size(578, 24);
            this.Biodegradowalne.StyleController = this.layoutControl1;
            this.Biodegradowalne.TabIndex = 8;
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(312, 528);
            this.Przycisk_Anuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Przycisk_Anuluj.LookAndFeel.UseWindowsXPTheme = true;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(281, 18);
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.TabIndex = 5;
            this.Przycisk_Anuluj.Text = "&Anuluj";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Location = new System.Drawing.Point(15, 528);
            this.Przycisk_OK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Przycisk_OK.LookAndFeel.UseWindowsXPTheme = true;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(293, 18);
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.TabIndex = 4;
            this.Przycisk_OK.Text = "&OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Rodzaj
            // 
            this.Rodzaj.Location = new System.Drawing.Point(15, 49);
            this.Rodzaj.Name = "Rodzaj";
            this.Rodzaj.Size = new System.Drawing.Size(578, 54);
            this.Rodzaj.StyleController = this.layoutControl1;
            this.Rodzaj.TabIndex = 9;
            // 
            // Kod
            // 
            this.Kod.Location = new System.Drawing.Point(15, 23);
            this.Kod.Name = "Kod";
            this.Kod.Size = new System.Drawing.Size(578, 20);
            this.Kod.StyleController = this.layoutControl1;
            this.Kod.TabIndex = 10;
            // 
            // Niebezpieczne
            // 
            this.Niebezpieczne.Location = new System.Drawing.Point(15, 239);
            this.Niebezpieczne.Name = "Niebezpieczne";
            this.Niebezpieczne.Properties.AutoHeight = false;
            this.Niebezpieczne.Properties.Caption = "Niebezpieczne";
            this.Niebezpieczne.Size = new System.Drawing.Size(578, 24);
            this.Niebezpieczne.StyleController = this.layoutControl1;
            this.Niebezpieczne.TabIndex = 12;
            // 
            // SelektywnieZbierane
            // 
            this.SelektywnieZbierane.Location = new System.Drawing.Point(15, 127);
            this.SelektywnieZbierane.Name = "SelektywnieZbierane";
            this.SelektywnieZbierane.Properties.AutoHeight = false;
            this.SelektywnieZbierane.Properties.Caption = "Odpady selektywnie zbierane";
            this.SelektywnieZbierane.Size = new System.Drawing.Size(578, 24);
            this.SelektywnieZbierane.StyleController = this.layoutControl1;
            this.SelektywnieZbierane.TabIndex = 13;
            // 
            // Budowlane
            // 
            this.Budowlane.Location = new System.Drawing.Point(15, 211);
            this.Budowlane.Name = "Budowlane";
            this.Budowlane.Properties.AutoHeight = false;
            this.Budowlane.Properties.Caption = "Odpady budowlane";
            this.Budowlane.Size = new System.Drawing.Size(578, 24);
            this.Budowlane.StyleController = this.layoutControl1;
            this.Budowlane.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlGroup1.OptionsItemText.TextSizeMode = DevExpress.XtraLayout.Customization.TextSizeMode.Custom;
            this.layoutControlGroup1.Size = new System.Drawing.Size(608, 561);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 493);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(608, 12);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.Location = new System.Drawing.Point(297, 505);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(311, 36);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 505);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(297, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Rodzaj;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem3.Size = new System.Drawing.Size(608, 68);
            this.layoutControlItem3.Text = "Rodzaj:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Kod;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem4.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem4.Text = "Kod:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.OptionsTableLayoutItem.ColumnIndex = 3;
            this.emptySpaceItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.emptySpaceItem3.Size = new System.Drawing.Size(608, 12);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Zablokowany;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 10;
            this.layoutControlItem5.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.OptionsTableLayoutItem.ColumnIndex = 3;
            this.emptySpaceItem1.OptionsTableLayoutItem.RowIndex = 4;
            this.emptySpaceItem1.Size = new System.Drawing.Size(608, 12);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.OptionsTableLayoutItem.ColumnIndex = 3;
            this.emptySpaceItem4.OptionsTableLayoutItem.RowIndex = 11;
            this.emptySpaceItem4.Size = new System.Drawing.Size(608, 209);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Biodegradowalne;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem6.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem6.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Komunalne;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem7.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutControlItem7.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Budowlane;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem8.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutControlItem8.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.SelektywnieZbierane;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem9.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlItem9.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Niebezpieczne;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem10.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutControlItem10.Size = new System.Drawing.Size(608, 28);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // xKodOdpadu_Okno
            // 
            this.ClientSize = new System.Drawing.Size(608, 561);
            this.Controls.Add(this.layoutControl1);
            this.Name = "xKodOdpadu_Okno";
            this.Load += new System.EventHandler(this.xKodOdpadu_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Komunalne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zablokowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Biodegradowalne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Niebezpieczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelektywnieZbierane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Budowlane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit Rodzaj;
        private DevExpress.XtraEditors.TextEdit Kod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit Zablokowany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit Biodegradowalne;
        private DevExpress.XtraEditors.CheckEdit Komunalne;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit Budowlane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit SelektywnieZbierane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit Niebezpieczne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
