namespace Allemex.Odpady
{
    partial class UKS_Sprzet_SeriaNumeracji_Okno
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NazwaSerii = new DevExpress.XtraEditors.TextEdit();
            this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.SposobNumeracji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SeriaDokumentow = new DevExpress.XtraEditors.TextEdit();
            this.KontoWN_1 = new DevExpress.XtraEditors.TextEdit();
            this.KontoWN_2 = new DevExpress.XtraEditors.TextEdit();
            this.KontoMA_1 = new DevExpress.XtraEditors.TextEdit();
            this.KontoMA_2 = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.NazwaSerii);
            this.layoutControl1.Controls.Add(this.KolejnyNumer);
            this.layoutControl1.Controls.Add(this.SposobNumeracji);
            this.layoutControl1.Controls.Add(this.SeriaDokumentow);
            this.layoutControl1.Controls.Add(this.KontoWN_1);
            this.layoutControl1.Controls.Add(this.KontoWN_2);
            this.layoutControl1.Controls.Add(this.KontoMA_1);
            this.layoutControl1.Controls.Add(this.KontoMA_2);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 311);
            this.layoutControl1.TabIndex = 0;
            // 
            // Editors
            // 
            this.NazwaSerii.Name = "NazwaSerii";
            this.NazwaSerii.StyleController = this.layoutControl1;
            this.KolejnyNumer.Name = "KolejnyNumer";
            this.KolejnyNumer.Properties.IsFloatValue = false;
            this.KolejnyNumer.StyleController = this.layoutControl1;
            this.SposobNumeracji.Name = "SposobNumeracji";
            this.SposobNumeracji.StyleController = this.layoutControl1;
            this.SeriaDokumentow.Name = "SeriaDokumentow";
            this.SeriaDokumentow.StyleController = this.layoutControl1;
            this.KontoWN_1.Name = "KontoWN_1";
            this.KontoWN_1.StyleController = this.layoutControl1;
            this.KontoWN_2.Name = "KontoWN_2";
            this.KontoWN_2.StyleController = this.layoutControl1;
            this.KontoMA_1.Name = "KontoMA_1";
            this.KontoMA_1.StyleController = this.layoutControl1;
            this.KontoMA_2.Name = "KontoMA_2";
            this.KontoMA_2.StyleController = this.layoutControl1;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 311);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.NazwaSerii;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem1.Text = "Nazwa serii:";
            this.layoutControlItem3.Control = this.SposobNumeracji;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem3.Text = "Sposób numeracji:";
            this.layoutControlItem2.Control = this.KolejnyNumer;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem2.Text = "Kolejny numer:";
            this.layoutControlItem5.Control = this.SeriaDokumentow;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem5.Text = "Seria dokumentów:";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(400, 139);
            this.layoutControlGroup2.Text = "Konta księgowe";
            this.layoutControlItem4.Control = this.KontoWN_1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem4.Text = "Konto Wn 1:";
            this.layoutControlItem8.Control = this.KontoWN_2;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem8.Text = "Konto Wn 2:";
            this.layoutControlItem9.Control = this.KontoMA_1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem9.Text = "Konto Ma 1:";
            this.layoutControlItem10.Control = this.KontoMA_2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem10.Text = "Konto Ma 2:";
            // 
            // Buttons and spaces
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 235);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(400, 20);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 255);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem6.Control = this.Przycisk_OK;
            this.layoutControlItem6.Location = new System.Drawing.Point(200, 255);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.Przycisk_Anuluj;
            this.layoutControlItem7.Location = new System.Drawing.Point(300, 255);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 281);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(400, 10);
            // 
            // UKS_Sprzet_SeriaNumeracji_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 311);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UKS_Sprzet_SeriaNumeracji_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seria numeracji";
            this.Load += new System.EventHandler(this.UKS_Sprzet_Seria_Pozycja_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit NazwaSerii;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit SposobNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit SeriaDokumentow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit KontoMA_2;
        private DevExpress.XtraEditors.TextEdit KontoMA_1;
        private DevExpress.XtraEditors.TextEdit KontoWN_2;
        private DevExpress.XtraEditors.TextEdit KontoWN_1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
