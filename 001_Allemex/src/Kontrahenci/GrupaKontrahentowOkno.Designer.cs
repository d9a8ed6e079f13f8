namespace Allemex.Kontrahenci
{
    partial class GrupaKontrahentowOkno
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
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.cmbKolor = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKolor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(184, 72);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 4;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(265, 72);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 5;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa grupy:";
            // 
            // Nazwa
            // 
            this.Nazwa.Location = new System.Drawing.Point(90, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new System.Drawing.Size(250, 20);
            this.Nazwa.TabIndex = 1;
            // 
            // cmbKolor
            // 
            this.cmbKolor.EditValue = System.Drawing.Color.Empty;
            this.cmbKolor.Location = new System.Drawing.Point(90, 38);
            this.cmbKolor.Name = "cmbKolor";
            this.cmbKolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKolor.Size = new System.Drawing.Size(250, 20);
            this.cmbKolor.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Kolor:";
            // 
            // GrupaKontrahentowOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(352, 107);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbKolor);
            this.Controls.Add(this.Nazwa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Controls.Add(this.PrzyciskOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrupaKontrahentowOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupa kontrahentów";
            this.Load += new System.EventHandler(this.GrupaKontrahentowOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKolor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.ColorPickEdit cmbKolor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
