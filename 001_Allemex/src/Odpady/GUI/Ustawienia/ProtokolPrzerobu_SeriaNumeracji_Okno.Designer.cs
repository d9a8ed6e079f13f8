namespace Allemex.Odpady.GUI.Ustawienia
{
    partial class ProtokolPrzerobu_SeriaNumeracji_Okno
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraEditors.ImageComboBoxEdit TypNumeracji;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Seria = new DevExpress.XtraEditors.TextEdit();
            this.TypNumeracji = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // layoutControl1
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Seria);
            this.layoutControl1.Controls.Add(this.TypNumeracji);
            this.layoutControl1.Controls.Add(this.KolejnyNumer);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // Nazwa
            this.Nazwa.Name = "Nazwa";
            // Seria
            this.Seria.Name = "Seria";
            // TypNumeracji
            this.TypNumeracji.Name = "TypNumeracji";
            this.TypNumeracji.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatyczna", Allemex.Dodatki.TypNumeracji.Automatyczna, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatyczna w roku", Allemex.Dodatki.TypNumeracji.AutomatycznaWRoku, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatyczna w miesiącu", Allemex.Dodatki.TypNumeracji.AutomatycznaWMiesiacu, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatyczna mieszana", Allemex.Dodatki.TypNumeracji.AutomatycznaMieszana, -1)});
            // KolejnyNumer
            this.KolejnyNumer.Name = "KolejnyNumer";
            this.KolejnyNumer.Properties.IsFloatValue = false;
            // Przycisk_OK
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.emptySpaceItem1,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj,
                this.emptySpaceItem2 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.Nazwa;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Nazwa";
            // layoutControlItem2
            this.layoutControlItem2.Control = this.Seria;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Seria";
            // layoutControlItem3
            this.layoutControlItem3.Control = this.TypNumeracji;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Typ numeracji";
            // layoutControlItem4
            this.layoutControlItem4.Control = this.KolejnyNumer;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Kolejny numer";
            // Kontener_OK
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;
            // Kontener_Anuluj
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;
            // Kontener_Pusty
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            // emptySpaceItem1
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // emptySpaceItem2
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // ProtokolPrzerobu_SeriaNumeracji_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProtokolPrzerobu_SeriaNumeracji_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seria numeracji protokołów przerobu";
            this.Load += new System.EventHandler(this.ProtokolPrzerobu_SeriaNumeracji_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
