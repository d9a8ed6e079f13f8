/*
 * Edit dialog for one contractor-specific price of a product (Towar_CenaKontrahenta). The caller
 * sets CenaKontrahenta before showing the form. On Shown, Wczytaj fills the three editors and the
 * title is chosen. The contractor picker writes its choice into the price immediately. OK writes
 * the description and the amount back, saves, and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    public partial class DefinicjaTowaru_CenaKontrahenta_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The price being edited. It must be set through CenaKontrahenta before the form is shown,
        /// since Shown reads it at once.
        /// </summary>
        private Towar_CenaKontrahenta _CenaKontrahenta;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit OpisCeny;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit NazwaKontrahenta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit Cena;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        public DefinicjaTowaru_CenaKontrahenta_Okno()
        {
            InitializeComponent();
        }
        public Towar_CenaKontrahenta CenaKontrahenta
        {
            get => _CenaKontrahenta;
            set => _CenaKontrahenta = value;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Data is written and saved before the OK result is set. Anuluj closes through its
            // DialogResult and never calls ZapiszDane.
            ZapiszDane(_CenaKontrahenta);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void DefinicjaTowaru_CenaKontrahenta_Okno_Shown(object sender, EventArgs e)
        {
            Wczytaj(_CenaKontrahenta);
            // Only the exact type name "Towar_CenaKontrahenta" gets the "add" title. Any other
            // name gets the "modify" title built from _CenaKontrahenta.Id.
            if (_CenaKontrahenta.XPObjectType.ObjectTypeName.Equals("Towar_CenaKontrahenta"))
            {
                this.Text = "Dodawanie ceny kontrahenta";
            }
            else
            {
                this.Text = "Modyfikacja ceny kontrahenta dla Towaru z ID= " + Convert.ToString(_CenaKontrahenta.Id);
            }
        }

        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The customer is written into _CenaKontrahenta by ref as soon as it is picked, so Cancel does not
            // undo this choice.
            Allemex.Kontrahenci.xKontrahent kontrahent = _CenaKontrahenta.Kontrahent;
            NazwaKontrahenta.EditValue = Obsluga.WyborSlownika(typeof(Allemex.Kontrahenci.xKontrahent),NazwaKontrahenta.EditValue, ref kontrahent, null, null, "Nazwa");
            _CenaKontrahenta.Kontrahent = kontrahent;
        }

        /// <summary>
        /// Fills the editors from the price: its description, contractor and amount.
        /// </summary>
        private void Wczytaj(Towar_CenaKontrahenta cena)
        {
            OpisCeny.EditValue = cena.OpisCeny;
            // A price with no contractor shows an empty box.
            NazwaKontrahenta.EditValue = cena.Kontrahent == null ? null : cena.Kontrahent.Nazwa;
            Cena.Value = cena.Cena;
        }

        /// <summary>
        /// Writes the description and amount into the price and saves it; the contractor is
        /// written by its picker.
        /// </summary>
        private void ZapiszDane(Towar_CenaKontrahenta cena)
        {
            cena.OpisCeny = (string)OpisCeny.EditValue;
            cena.Cena = Cena.Value;
            // Save goes through the price object's own session, with the contractor already set by
            // the picker.
            cena.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed-position layout in a non-resizable dialog. The contractor box is read-only, so
        /// only the picker changes it. Enter presses OK and Esc presses Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OpisCeny = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaKontrahenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Cena = new DevExpress.XtraEditors.CalcEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Opis ceny";
            // 
            // OpisCeny
            // 
            this.OpisCeny.Location = new System.Drawing.Point(110, 12);
            this.OpisCeny.Name = "OpisCeny";
            this.OpisCeny.Size = new System.Drawing.Size(300, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Kontrahent";
            // 
            // NazwaKontrahenta
            // 
            this.NazwaKontrahenta.Location = new System.Drawing.Point(110, 38);
            this.NazwaKontrahenta.Name = "NazwaKontrahenta";
            this.NazwaKontrahenta.Properties.ReadOnly = true;
            this.NazwaKontrahenta.Size = new System.Drawing.Size(240, 20);
            // 
            // Link_WybierzKontrahenta
            // 
            this.Link_WybierzKontrahenta.EditValue = "Wybierz";
            this.Link_WybierzKontrahenta.Location = new System.Drawing.Point(356, 38);
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.Size = new System.Drawing.Size(54, 20);
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Cena";
            // 
            // Cena
            // 
            this.Cena.Location = new System.Drawing.Point(110, 64);
            this.Cena.Name = "Cena";
            this.Cena.Size = new System.Drawing.Size(120, 20);
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(254, 100);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(335, 100);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // DefinicjaTowaru_CenaKontrahenta_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(424, 135);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.OpisCeny);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.NazwaKontrahenta);
            this.Controls.Add(this.Link_WybierzKontrahenta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Cena);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinicjaTowaru_CenaKontrahenta_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cena kontrahenta";
            this.Shown += new System.EventHandler(this.DefinicjaTowaru_CenaKontrahenta_Okno_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
