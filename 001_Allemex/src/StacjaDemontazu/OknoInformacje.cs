/*
 * An information window showing the running version and the licence from the public Klucz field,
 * which the caller sets before showing it. Load chooses between licence data and the demo text.
 * Only in the licence case does it make the copy button visible and enabled, so the copy handler
 * runs with a Klucz that holds a WazneDo value. The two link labels hand their targets to the
 * system shell.
 */
namespace StacjaDemontazu
{
    using DevExpress.XtraEditors;
    using Allemex.Dodatki;
    using Allemex.KluczLicencyjny;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class OknoInformacje : XtraForm
    {
        /// <summary>
        /// Read only in Load and the copy handler; null means demo mode.
        /// </summary>
        public KluczLicencyjny Klucz;
        private IContainer components;
        private LabelControl Etykieta_Wersja;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private PanelControl panelControl1;
        private SimpleButton PrzyciskZamknij;
        private LabelControl data_wygasniecia;
        private LabelControl labelControl12;
        private LabelControl firma;
        private LabelControl labelControl10;
        private LabelControl numer;
        private LabelControl labelControl8;
        /// <summary>
        /// Hidden and disabled in the designer; Load turns on both for a licensed key.
        /// </summary>
        private SimpleButton Przycisk_KopiujDaneLicencji;
        private PictureEdit pictureEdit1;
        private LinkLabel link_strona;
        private LinkLabel link_poczta;
        private LabelControl labelControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl labelControl2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OknoInformacje()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OknoInformacje_Load(object sender, EventArgs e)
        {
            // The running version and the day it was published.
            this.Etykieta_Wersja.Text = Moduly.AktualnaWersja + " (" + Moduly.DataPublikacji.ToShortDateString() + ")";
            // Without a key, or with one that holds no expiry date, the program runs as a demo: the
            // licence lines give way to the demo text and there is nothing to copy.
            if ((this.Klucz == null) || (this.Klucz.Informacje[TypInformacji.WazneDo] == ""))
            {
                this.numer.Text = "Wersja DEMO";
                this.labelControl12.Visible = this.data_wygasniecia.Visible = false;
                this.labelControl10.Visible = this.firma.Visible = false;
                return;
            }
            this.numer.Text = this.Klucz.Informacje[TypInformacji.Numer];
            // DateTime.Parse and ToLongDateString use CurrentCulture, which Program leaves at the
            // system setting; it only changes the UI culture.
            this.data_wygasniecia.Text = DateTime.Parse(this.Klucz.Informacje[TypInformacji.WazneDo]).ToLongDateString();
            this.firma.Text = this.Klucz.Informacje[TypInformacji.Firma];
            // Both properties are set because the designer turned off both.
            this.Przycisk_KopiujDaneLicencji.Visible = this.Przycisk_KopiujDaneLicencji.Enabled = true;
        }

        /// <summary>The window closes whether it was shown as a dialog or on a tab.</summary>
        private void PrzyciskZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds two lines: "Demontaż: " with Moduly.Wersja, then either "Licencja: wygaśnie
        /// &lt;long date&gt; (&lt;Numer&gt;; &lt;Firma&gt;)" or the demo text. Clipboard.SetText
        /// needs an STA thread, which Program.Main provides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_KopiujDaneLicencji_Click(object sender, EventArgs e)
        {
            string str = "Demontaż: " + Moduly.Wersja.ToString() + "\r\n";
            // Klucz is used without a null check; the button that leads here is enabled only when
            // Load found a key.
            if (this.Klucz.Informacje[TypInformacji.WazneDo] != "")
            {
                str = str + "Licencja: wygaśnie " + DateTime.Parse(this.Klucz.Informacje[TypInformacji.WazneDo]).ToLongDateString() + " (" + this.Klucz.Informacje[TypInformacji.Numer] + "; " + this.Klucz.Informacje[TypInformacji.Firma] + ")";
            }
            else
            {
                str = str + "Wersja DEMO";
            }
            Clipboard.SetText(str);
            XtraMessageBox.Show(this, "Skopiowano do schowka dane licencji.", "Wiadomość", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// components is released before the base form disposes its controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Marks the link as visited before handing the target to Process.Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void link_strona_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            link_strona.LinkVisited = true;
            Process.Start("http://www.producent.example");
        }
        /// <summary>
        /// A mailto: target opens the default mail program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void link_poczta_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            link_poczta.LinkVisited = true;
            Process.Start("mailto:pomoc@producent.example");
        }
        /// <summary>
        /// PrzyciskZamknij is both AcceptButton and CancelButton with DialogResult.OK, so Enter and
        /// Escape both close the window. The border is FixedDialog with no minimise or maximise
        /// box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.link_strona = new System.Windows.Forms.LinkLabel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.data_wygasniecia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.firma = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.numer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Przycisk_KopiujDaneLicencji = new DevExpress.XtraEditors.SimpleButton();
            this.Etykieta_Wersja = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.link_poczta = new System.Windows.Forms.LinkLabel();
            this.PrzyciskZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            base.SuspendLayout();
            this.labelControl1.Appearance.FontSizeDelta = 4;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(241, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(247, 21);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Program DEMONTAŻ Elektrośmieci";
            this.labelControl3.Appearance.FontSizeDelta = 1;
            this.labelControl3.Appearance.FontStyleDelta = FontStyle.Bold;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(241, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(240, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Rewizja programu (wersja + data kompilacji):";
            this.panelControl1.Controls.Add(this.link_strona);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.data_wygasniecia);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.firma);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.numer);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.Przycisk_KopiujDaneLicencji);
            this.panelControl1.Location = new System.Drawing.Point(12, 164);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(533, 232);
            this.panelControl1.TabIndex = 12;
            this.link_strona.Location = new System.Drawing.Point(56, 186);
            this.link_strona.Name = "link_strona";
            this.link_strona.Size = new System.Drawing.Size(436, 29);
            this.link_strona.TabIndex = 54;
            this.link_strona.TabStop = true;
            this.link_strona.Text = "http://www.producent.example";
            this.link_strona.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_strona_LinkClicked);
            this.labelControl7.Appearance.FontSizeDelta = -4;
            this.labelControl7.Appearance.FontStyleDelta = FontStyle.Italic;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(194, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(145, 12);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Text = "(kliknij w odnośnik aby przejśc na stronę)";
            this.labelControl4.Appearance.FontSizeDelta = 1;
            this.labelControl4.Appearance.FontStyleDelta = FontStyle.Bold;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(198, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(142, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "Autor i gwarant wsparcia:";
            this.data_wygasniecia.Location = new System.Drawing.Point(166, 13);
            this.data_wygasniecia.Name = "data_wygasniecia";
            this.data_wygasniecia.Size = new System.Drawing.Size(55, 13);
            this.data_wygasniecia.TabIndex = 51;
            this.data_wygasniecia.Text = "data_ważna";
            this.labelControl12.Location = new System.Drawing.Point(148, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(10, 13);
            this.labelControl12.TabIndex = 50;
            this.labelControl12.Text = "do";
            this.firma.Location = new System.Drawing.Point(50, 40);
            this.firma.Name = "firma";
            this.firma.Size = new System.Drawing.Size(155, 13);
            this.firma.TabIndex = 49;
            this.firma.Text = "Przykładowa Firma";
            this.labelControl10.Location = new System.Drawing.Point(5, 40);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "Dla firmy";
            this.numer.Location = new System.Drawing.Point(50, 13);
            this.numer.Name = "numer";
            this.numer.Size = new System.Drawing.Size(92, 13);
            this.numer.TabIndex = 47;
            this.numer.Text = "0000-0000-0000";
            this.labelControl8.Location = new System.Drawing.Point(5, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "Numer:";
            this.Przycisk_KopiujDaneLicencji.Enabled = false;
            this.Przycisk_KopiujDaneLicencji.Location = new System.Drawing.Point(398, 95);
            this.Przycisk_KopiujDaneLicencji.Name = "Przycisk_KopiujDaneLicencji";
            this.Przycisk_KopiujDaneLicencji.Size = new System.Drawing.Size(130, 40);
            this.Przycisk_KopiujDaneLicencji.TabIndex = 12;
            this.Przycisk_KopiujDaneLicencji.Text = "Kopiuj informacje o licencji";
            this.Przycisk_KopiujDaneLicencji.Visible = false;
            this.Przycisk_KopiujDaneLicencji.Click += new System.EventHandler(this.Przycisk_KopiujDaneLicencji_Click);
            this.Etykieta_Wersja.Location = new System.Drawing.Point(241, 72);
            this.Etykieta_Wersja.Name = "Etykieta_Wersja";
            this.Etykieta_Wersja.Size = new System.Drawing.Size(15, 13);
            this.Etykieta_Wersja.TabIndex = 13;
            this.Etykieta_Wersja.Text = "0.0";
            this.labelControl6.AllowHtmlString = true;
            this.labelControl6.Appearance.FontSizeDelta = -4;
            this.labelControl6.Appearance.FontStyleDelta = FontStyle.Italic;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(241, 139);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(281, 12);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "(kliknij w odnośnik lub przycisk aby dodać e-mail w klientowi e-mail)";
            this.labelControl2.Appearance.FontSizeDelta = 1;
            this.labelControl2.Appearance.FontStyleDelta = FontStyle.Bold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(255, 126);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(223, 14);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Zgłoś problem, prześlij sugestę:";
            this.pictureEdit1.Location = new System.Drawing.Point(71, 13);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(160, 118);
            this.pictureEdit1.TabIndex = 55;
            this.link_poczta.Location = new System.Drawing.Point(279, 90);
            this.link_poczta.Name = "link_poczta";
            this.link_poczta.Size = new System.Drawing.Size(255, 29);
            this.link_poczta.TabIndex = 56;
            this.link_poczta.TabStop = true;
            this.link_poczta.Text = "pomoc@producent.example";
            this.link_poczta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_poczta_LinkClicked);
            this.PrzyciskZamknij.DialogResult = DialogResult.OK;
            this.PrzyciskZamknij.Location = new System.Drawing.Point(214, 411);
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.Size = new System.Drawing.Size(108, 26);
            this.PrzyciskZamknij.TabIndex = 14;
            this.PrzyciskZamknij.Text = "Zamknij";
            this.PrzyciskZamknij.Click += new EventHandler(this.PrzyciskZamknij_Click);
            base.AcceptButton = this.PrzyciskZamknij;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            base.CancelButton = this.PrzyciskZamknij;
            this.ClientSize = new System.Drawing.Size(556, 448);
            base.Controls.Add(this.PrzyciskZamknij);
            base.Controls.Add(this.link_poczta);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.Etykieta_Wersja);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.pictureEdit1);
            this.Cursor = Cursors.Default;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) DevExpress.Utils.ResourceImageHelper.CreateIconFromResources("StacjaDemontazu.Properties.Resources.ConfiguratorIcon.ico", typeof(StacjaDemontazu.Properties.Resources).Assembly);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "OknoInformacje";
            this.Text = "Informacje";
            base.Load += new EventHandler(this.OknoInformacje_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureEdit1.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
