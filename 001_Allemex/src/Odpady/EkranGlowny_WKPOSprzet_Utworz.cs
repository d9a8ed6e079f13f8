/*
 * The caller sets the document, its line collection, and the list's grid and data source through
 * the properties before showing the window. Logistyka_WKPO_Deserializuj reads the number and the
 * line count, so xDokument and the line collection must be set before it is called. In the mode
 * "Usun", an error text from the removal keeps the window open; in every other mode OK only closes
 * the window.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Allemex.Odpady
{
    /// <summary>
    /// The window of an equipment waste-transfer document held in the buffer (feature
    /// WKPOStanBufor): it shows the document's stored logistics data, and in the mode "Usun" its OK
    /// removes the document with its lines and refreshes the list it was opened from.
    /// </summary>
    public class EkranGlowny_WKPOSprzet_Utworz : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl Dokument_Info;
        private DevExpress.XtraEditors.MemoEdit Logistyka;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public EkranGlowny_WKPOSprzet_Utworz()
        {
            InitializeComponent();
        }

        public XPCollection okno_ListaWKPOSprzet_Okno_Dane_XPLinqServerMode { get; set; }
        public XPCollection<xWKPO_Sprzet_Pozycja> okno_WKPOSprzet_Pozycje_XPLinqServerMode { get; set; }
        public GridControl okno_ListaWKPOSprzet_Okno_Lista_GridControl { get; set; }
        public string TrybEdycji { get; set; }
        public xWKPO_Sprzet xDokument { get; set; }

        /// <summary>Shows the document and its logistics data as stored (feature Logistyka_WKPO).</summary>
        public void Logistyka_WKPO_Deserializuj()
        {
            // The line count comes from the collection passed in. For example, number "12" with 3
            // lines shows "Dokument nr 12, pozycji: 3".
            Dokument_Info.Text = "Dokument nr " + xDokument.Numer + ", pozycji: " + okno_WKPOSprzet_Pozycje_XPLinqServerMode.Count;
            // A document without the feature shows an empty memo instead of null.
            Logistyka.Text = CechyDokumentu.PobierzWartoscCechy(xDokument, "Logistyka_WKPO") ?? "";
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (TrybEdycji == "Usun")
            {
                string Komunikat_Blad = MetodyDokumentow.Usun_DokumentHandlowy<xWKPO_Sprzet, xWKPO_Sprzet_Pozycja>(xDokument, "WKPO", -1);
                // A null or empty text means the removal succeeded; any other text is shown as the
                // reason it failed.
                if (!string.IsNullOrEmpty(Komunikat_Blad))
                {
                    DarDialogBox.PokazDialog(this, Komunikat_Blad, DarDialogBox.TypDialogu.Warning);
                    return;
                }
                // The list is refreshed only after a successful removal, so it no longer shows the
                // removed document.
                MetodyPomocnicze.OdswiezListe(okno_ListaWKPOSprzet_Okno_Lista_GridControl, okno_ListaWKPOSprzet_Okno_Dane_XPLinqServerMode);
            }
            // Setting DialogResult closes the modal window with OK.
            DialogResult = DialogResult.OK;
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
            this.components = new System.ComponentModel.Container();
            this.Dokument_Info = new DevExpress.XtraEditors.LabelControl();
            this.Logistyka = new DevExpress.XtraEditors.MemoEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Dokument_Info.Name = "Dokument_Info";
            this.Dokument_Info.Location = new System.Drawing.Point(12, 12);
            this.Logistyka.Name = "Logistyka";
            this.Logistyka.Location = new System.Drawing.Point(12, 36);
            this.Logistyka.Size = new System.Drawing.Size(400, 160);
            this.Logistyka.Properties.ReadOnly = true;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Location = new System.Drawing.Point(256, 208);
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(337, 208);
            this.Controls.Add(this.Dokument_Info);
            this.Controls.Add(this.Logistyka);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(424, 243);
            this.Name = "EkranGlowny_WKPOSprzet_Utworz";
            this.Text = "Karta przekazania odpadów - sprzęt";
            this.ResumeLayout(false);
        }
    }
}
