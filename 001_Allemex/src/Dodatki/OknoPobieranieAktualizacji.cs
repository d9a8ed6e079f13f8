/*
 * Downloads one file from the address in link into a local folder with WebClient, shows progress,
 * and stops the form from closing while the download runs. The caller sets link, plik, Wersja and,
 * for the WinSCP case, folder_tymczasowy before the user clicks Pobierz. The Enabled flag of
 * PrzyciskPobierz marks whether a download is running. The click handler clears it when the async
 * download starts, the completion handler sets it again, and FormClosing checks it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class OknoPobieranieAktualizacji : XtraForm
    {
        private WebClient klient;
        public string aplikacja;
        public string link;
        public string plik;
        public string folder_tymczasowy;
        public Wersja Wersja;

        private IContainer components = null;
        private SimpleButton PrzyciskPobierz;
        private ProgressBarControl postep;
        private LabelControl postep_opis;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl1;

        public OknoPobieranieAktualizacji()
        {
            InitializeComponent();
            formatowanie.OknoFormatowanie.Okno_DoWartosci();
        }

        private void PrzyciskPobierz_Click(object sender, EventArgs e)
        {
            klient = new WebClient();
            klient.DownloadFileCompleted += klient_DownloadFileCompleted;
            klient.DownloadProgressChanged += klient_DownloadProgressChanged;

            try
            {
                string katalog;

                // The static flag PobieralneAktualizacje.Aktualizacja_WinSCP picks the target
                // folder. When it is set, the file goes to the WinSCP subfolder of
                // folder_tymczasowy. Otherwise it goes to a folder beside the executable; for
                // example, aplikacja "A" and aktualna_wersja "2" give StartupPath\A_2.
                if(PobieralneAktualizacje.Aktualizacja_WinSCP == true)
                {
                    katalog = folder_tymczasowy + @"\" + "WinSCP\\";
                }
                else
                {

                    katalog = Application.StartupPath + @"\" + Wersja.aplikacja + "_" + Wersja.aktualna_wersja;

                }

                if (Directory.Exists(katalog) == false)
                {
                    Directory.CreateDirectory(katalog);
                }

                // The button is disabled before the download starts so a second click can't start
                // another download. FormClosing also treats the disabled button as a running
                // download.
                PrzyciskPobierz.Enabled = false;
                klient.DownloadFileAsync(new Uri(link), katalog + @"\" + plik);
                postep_opis.Text = link;
            }
            catch
            {
                PrzyciskPobierz.Enabled = true;
            }

        }

        private void klient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            // The button is enabled again on success, on error and on cancellation alike. Only an
            // error produces a message.
            PrzyciskPobierz.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show("Pobieranie aktualizacji nie powiodło się: " + e.Error.Message, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void klient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            postep.Properties.Maximum = (int)e.TotalBytesToReceive;
            postep.Position = (int)e.BytesReceived;
            double l1 = e.TotalBytesToReceive;
            double l2 = e.BytesReceived;

            // For example, 2560 of 10240 bytes shows "Pobrano 2.5 KB z 10 KB." The decimal
            // separator follows the current culture.
            postep_opis.Text = "Pobrano " + Math.Round(l2 / 1024, 2) + " KB z " + Math.Round(l1 / 1024, 2) + " KB.";
            
        }

        private void OknoPobieranieAktualizacji_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a download is running, which keeps the form and its
            // WebClient handlers alive until completion.
            if(PrzyciskPobierz.Enabled == false)
            {
                MessageBox.Show("Zakończ pobieranie aktualizacji!", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;                
            }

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
            this.PrzyciskPobierz = new SimpleButton();
            this.postep = new ProgressBarControl();
            this.postep_opis = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.labelControl1 = new LabelControl();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(88, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Pobieranie aktualizacji programu";
            // 
            // postep
            // 
            this.postep.Location = new System.Drawing.Point(88, 36);
            this.postep.Name = "postep";
            this.postep.Size = new System.Drawing.Size(300, 18);
            this.postep.TabIndex = 1;
            // 
            // postep_opis
            // 
            this.postep_opis.Location = new System.Drawing.Point(88, 60);
            this.postep_opis.Name = "postep_opis";
            this.postep_opis.Text = "";
            // 
            // PrzyciskPobierz
            // 
            this.PrzyciskPobierz.Location = new System.Drawing.Point(313, 86);
            this.PrzyciskPobierz.Name = "PrzyciskPobierz";
            this.PrzyciskPobierz.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskPobierz.TabIndex = 2;
            this.PrzyciskPobierz.Text = "Pobierz";
            this.PrzyciskPobierz.Click += new EventHandler(this.PrzyciskPobierz_Click);
            // 
            // OknoPobieranieAktualizacji
            // 
            this.ClientSize = new System.Drawing.Size(400, 121);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.postep);
            this.Controls.Add(this.postep_opis);
            this.Controls.Add(this.PrzyciskPobierz);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoPobieranieAktualizacji";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pobieranie aktualizacji";
            this.FormClosing += new FormClosingEventHandler(this.OknoPobieranieAktualizacji_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
