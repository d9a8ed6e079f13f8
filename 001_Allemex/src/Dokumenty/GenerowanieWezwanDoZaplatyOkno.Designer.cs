namespace Allemex.Dokumenty
{
    partial class GenerowanieWezwanDoZaplatyOkno
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.CheckEdit drukuj_automatycznie;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.HyperLinkEdit link_seria;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.DateEdit DataWystawienia;
        public DevExpress.XtraEditors.DateEdit TerminPlatnosci;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontoBankowe;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit Wystawil;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TerminPlatnosci = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.link_seria = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKontoBankowe = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.drukuj_automatycznie = new DevExpress.XtraEditors.CheckEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Data wystawienia:";
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.Location = new System.Drawing.Point(140, 12);
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWystawienia.Size = new System.Drawing.Size(200, 20);
            this.DataWystawienia.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Termin płatności:";
            // 
            // TerminPlatnosci
            // 
            this.TerminPlatnosci.Location = new System.Drawing.Point(140, 38);
            this.TerminPlatnosci.Name = "TerminPlatnosci";
            this.TerminPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminPlatnosci.Size = new System.Drawing.Size(200, 20);
            this.TerminPlatnosci.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Seria:";
            // 
            // link_seria
            // 
            this.link_seria.Location = new System.Drawing.Point(140, 64);
            this.link_seria.Name = "link_seria";
            this.link_seria.Size = new System.Drawing.Size(200, 20);
            this.link_seria.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Konto bankowe:";
            // 
            // cmbKontoBankowe
            // 
            this.cmbKontoBankowe.Location = new System.Drawing.Point(140, 90);
            this.cmbKontoBankowe.Name = "cmbKontoBankowe";
            this.cmbKontoBankowe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKontoBankowe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKontoBankowe.Size = new System.Drawing.Size(260, 20);
            this.cmbKontoBankowe.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Wystawił:";
            // 
            // Wystawil
            // 
            this.Wystawil.Location = new System.Drawing.Point(140, 116);
            this.Wystawil.Name = "Wystawil";
            this.Wystawil.Size = new System.Drawing.Size(260, 20);
            this.Wystawil.TabIndex = 4;
            // 
            // drukuj_automatycznie
            // 
            this.drukuj_automatycznie.Location = new System.Drawing.Point(12, 145);
            this.drukuj_automatycznie.Name = "drukuj_automatycznie";
            this.drukuj_automatycznie.Properties.Caption = "Drukuj automatycznie";
            this.drukuj_automatycznie.Size = new System.Drawing.Size(200, 19);
            this.drukuj_automatycznie.TabIndex = 5;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(244, 175);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 6;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(325, 175);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 7;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // GenerowanieWezwanDoZaplatyOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(412, 210);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.DataWystawienia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TerminPlatnosci);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.link_seria);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cmbKontoBankowe);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Wystawil);
            this.Controls.Add(this.drukuj_automatycznie);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerowanieWezwanDoZaplatyOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie wezwań do zapłaty";
            this.Load += new System.EventHandler(this.GenerowanieWezwanDoZaplatyOkno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
