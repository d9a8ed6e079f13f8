/*
 * Shows a dialog that downloads one file from an FTP server to a local path through a chain of
 * asynchronous Rebex calls, with progress, abort and close buttons. A start (on Shown when
 * RozpocznijAutomatycznie is set, or from the Pobierz button) creates a new Ftp and calls
 * BeginConnect. Every callback goes through FinishedProxy to the form's thread, where Finished
 * reads the BackgroundOperation tag, ends that step and begins the next: connect, login, optional
 * folder change, file length, then the download into output. The ftp and output fields are shared
 * by these steps and released by Sprzataj or FormClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rebex.Net;
using System.IO;

namespace Allemex.Dodatki
{
    public class FTPOknoPobieraniePlikow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets default connection, path and behaviour values that a caller overrides through the
        /// public properties before showing the form. With RozpocznijAutomatycznie left true the
        /// download starts as soon as the form is shown, and PobieranyPlik has no default here, so
        /// it must be set first.
        /// </summary>
        public FTPOknoPobieraniePlikow()
        {
            InitializeComponent();

            this.Tytul = "System OMEGA - Importowanie towarów z pliku FDV";
            Text = this.Tytul;

            this.PlikLokalny = "C:/omega/importy/fdv.zip";

            this.Serwer = "ftp.host.example";
            this.Haslo = "HASLO_PLACEHOLDER";
            this.Uzytkownik = "host.example|uzytkownik";
            this.FolderFTP = "/katalogi/import/";
            this.ZdalnaSciezka = string.Empty;

            this.UtworzPlikKontrolny = false;
            this.UsunPlikZrodlowy = false;
            this.ZamknijOkno = true;
            this.RozpocznijAutomatycznie = true;
        }
        public string Serwer {get; set;}
        public string Uzytkownik {get; set;}
        public string Haslo {get; set;}
        public string FolderFTP {get; set;}
        public string PobieranyPlik {get; set;}
        /// <summary>
        /// Local target path; File.Create in Finished creates or overwrites it on every start, so a
        /// new start replaces earlier contents.
        /// </summary>
        public string PlikLokalny {get; set;}

        public bool UtworzPlikKontrolny {get; set;}
        public bool UsunPlikZrodlowy {get; set;}
        public bool ZamknijOkno {get; set;}
        public bool RozpocznijAutomatycznie {get; set;}

        /// <summary>
        /// Remote path shown in the abort message, joining FolderFTP and PobieranyPlik with one
        /// slash between them: folder "/a" or "/a/" with file "x.zip" both give "/a/x.zip", and an
        /// empty or null folder gives just the file name.
        /// </summary>
        private string Link
        {
            get
            {
                if (!string.IsNullOrEmpty(this.FolderFTP) && this.FolderFTP[this.FolderFTP.Length - 1] != '/')
                    return this.FolderFTP + "/" + this.PobieranyPlik;
                else
                    return this.FolderFTP + this.PobieranyPlik;
            }
        }

        /// <summary>
        /// When InvokeRequired is true, Finished is posted to the form's thread with BeginInvoke;
        /// otherwise it runs directly. Either way Finished can update controls.
        /// </summary>
        private void FinishedProxy(IAsyncResult asyncResult)
        {
            if (InvokeRequired)
                BeginInvoke(new AsyncCallback(Finished), asyncResult);
            else
                Finished(asyncResult);
        }

        /// <summary>
        /// Flushes and closes the local file and closes the FTP connection. It then either closes
        /// the form or leaves it open with OK relabelled as close and Pobierz enabled again.
        /// Setting output to null keeps FormClosing, which runs after Close, from closing the
        /// stream a second time.
        /// </summary>
        private void Sprzataj(bool Zamknij)
        {
            if (this.output != null)
            {
                this.output.Flush();
                this.output.Close();
                this.output.Dispose();
                this.output = null;
            }

            if (this.ftp != null)
                this.ftp.Close();

            if (Zamknij)
            {
                Close();
            }
            else
            {
                this.AutomatyczneZamykanie_Info.Text = "Automatyczne zamykanie okna zostało wstrzymane! ";
                this.PrzyciskOK.Text = "&Zamknij";
                this.PrzyciskOK.Enabled = true;
                this.PrzyciskPobierz.Enabled = true;
                this.PrzyciskPrzerwij.Enabled = false;
            }
        }


        private void Przerwij()
        {
            this.Tytul = "System OMEGA - Przerywanie pobierania z pliku zip z FTP";
            Text = this.Tytul;

            this.labelControl1.Text = "Przerwij pobieranie pliku z " + this.Link;
            this.postep.Position = 0;
            this.PrzyciskPobierz.Text = "&Kontynuuj";
            this.PrzyciskPobierz.Enabled = true;
            this.PrzyciskPrzerwij.Enabled = false;
        }


        private void WyswietlKomunikat(Exception err)
        {            
            this.Tytul = "System OMEGA - Błąd przy komunikacji z FTP";
            Text = this.Tytul;

            this.Stan_Info.Text = "W przypadku błędów sprawdż połączenie z Internetem - możliwe jest wystąpienie przejściowych błędów wskutek przeciążenia sieci FTP.";
            this.Stan.Text = err.Message;
        }

        /// <summary>
        /// Maps transferred bytes onto the 0–100 progress bar and builds the bar's text and
        /// tooltip. With a 2048-byte file, 1024 bytes done and a 418-pixel bar, Punktow is "209 / "
        /// (1024·418/2048) and the position is 50. The tooltip then reads "50 % (2 kB)", and the
        /// text is "50 %" prefixed with one dot per character of Punktow, six here.
        /// </summary>
        private void TransferProgress(object sender, FtpTransferProgressEventArgs e)
        {
            long value;

            string Szerokosc = this.postep.Width.ToString();
            string Punktow = ((int)(e.TransferredBytes * Convert.ToDecimal(Szerokosc) / this.rozmiarPliku)).ToString() + " / ";

            try
            {
                string procent = ((int)((e.TransferredBytes * 100) / this.rozmiarPliku)).ToString() + " % (" + (this.rozmiarPliku / 1024).ToString() + " kB)";
                string procent2 = ((int)((e.TransferredBytes * 100) / this.rozmiarPliku)).ToString() + " %";

                value = ((e.Action == FtpTransferAction.DownloadStarted) ? 0 : ((int)(e.TransferredBytes * 100 / this.rozmiarPliku)));
                this.postep.Position = (int)value;

                for (int j=0; j<Punktow.Length; j++)
                    procent2 = procent2.Insert(0, ".");

                this.postep.Text = procent2;
                this.postep.ToolTip = procent;
            }
            catch
            {
                // Any exception in the calculations above clears the text and tooltip instead of
                // leaving stale values.
                this.postep.Text = string.Empty;
                this.postep.ToolTip = string.Empty;
            }
        }


        /// <summary>
        /// Always posts TransferProgress to the form's thread with BeginInvoke, passing sender and
        /// event args as the delegate's two arguments, so the progress bar is only updated on that
        /// thread.
        /// </summary>
        private void TransferProgressProxy(object sender, FtpTransferProgressEventArgs e)
        {
            object[] args = new object[2];
            args[0] = sender;
            args[1] = e;
            BeginInvoke(new FtpTransferProgressEventHandler(TransferProgress), args);
        }


        /// <summary>
        /// Runs one step of the download chain. The AsyncState tag set when the step began tells
        /// which End call matches asyncResult, and each case except the last two begins the next
        /// step with the next tag. An exception from any step ends the chain and is shown by
        /// WyswietlKomunikat.
        /// </summary>
        private void Finished(IAsyncResult asyncResult)
        {
            try
            {
                switch ((BackgroundOperation)asyncResult.AsyncState)
                {
                    case BackgroundOperation.ConnectFinished:
                        this.ftp.EndConnect(asyncResult);
                        this.ftp.BeginLogin(this.Uzytkownik, this.Haslo, new AsyncCallback(FinishedProxy), BackgroundOperation.LoginFinished);
                        break;
                    case BackgroundOperation.LoginFinished:
                        this.ftp.EndLogin(asyncResult);
                        // The folder change is synchronous and runs before the length query, so
                        // PobieranyPlik is resolved relative to FolderFTP.
                        if (!string.IsNullOrEmpty(this.FolderFTP))
                            this.ftp.ChangeRemoteDirectory(this.FolderFTP);
                        this.ftp.BeginGetFileLength(this.PobieranyPlik, new AsyncCallback(FinishedProxy), BackgroundOperation.GetFileLengthFinished);
                        break;
                    case BackgroundOperation.GetFileLengthFinished:
                        // The size is stored first because TransferProgress divides by it during
                        // the download that starts below.
                        this.rozmiarPliku = this.ftp.EndGetFileLength(asyncResult);
                        // Creates or truncates the local file; the stream stays open in output
                        // until Sprzataj or FormClosing closes it.
                        this.output = File.Create(this.PlikLokalny);
                        this.ftp.BeginGetFile(this.PobieranyPlik, this.output, new AsyncCallback(FinishedProxy), BackgroundOperation.GetFileFinished);
                        break;
                    case BackgroundOperation.GetFileFinished:
                        this.ftp.EndGetFile(asyncResult);

                        try
                        {
                            this.PrzyciskOK.Text = "&Zamknij";
                            this.PrzyciskOK.Enabled = true;
                            this.PrzyciskPobierz.Enabled = false;
                            this.PrzyciskPrzerwij.Enabled = false;

                            this.AutomatyczneZamykanie_Info.Text = "Pobieranie pliku zip zakończone! ";

                            // Plik kontrolny
                            if (UtworzPlikKontrolny)
                            {
                                StreamWriter plik = new StreamWriter(this.PlikLokalny + ".complete");
                                plik.WriteLine("1");
                                plik.Close();
                                plik.Dispose();
                            }
                        }
                        catch (Exception err)
                        {
                            this.PrzyciskOK.Text = "&Zamknij";
                            this.PrzyciskOK.Enabled = true;
                            this.PrzyciskPobierz.Enabled = false;
                            this.PrzyciskPrzerwij.Enabled = false;

                            // A failure while updating the window or writing the marker is
                            // reported with its stack trace, and the flow still continues to the
                            // close-or-keep step below.
                            this.Tytul = "System OMEGA - Błąd podczas przetwarzania pliku lokalnego";
                            Text = this.Tytul;

                            this.Stan_Info.Text = err.Message;
                            this.Stan.Text = err.StackTrace;
                        }

                        if (ZamknijOkno)
                            Sprzataj(true);
                        else
                        {
                            this.AutomatyczneZamykanie_Info.Text = "Pobieranie zakończone! Automatyczne zamykanie okna zostało wstrzymane ";
                            this.PrzyciskOK.Text = "&Zamknij";
                            this.PrzyciskOK.Enabled = true;
                            this.PrzyciskPobierz.Enabled = false;
                            this.PrzyciskPrzerwij.Enabled = false;
                            Sprzataj(false);
                        }

                        break;
                    case BackgroundOperation.DisconnectFinished:
                        this.ftp.EndDisconnect(asyncResult);
                        break;
                }
            }
            catch (Exception err)
            {
                WyswietlKomunikat(err);
            }
        }

        private void WysylaniePlikowFTP_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        /// <summary>
        /// Przerwij starts disabled until a transfer begins. With RozpocznijAutomatycznie set, the
        /// download starts here by calling the Pobierz handler directly with null arguments.
        /// </summary>
        private void FTPOknoPobieraniePlikow_Shown(object sender, EventArgs e)
        {
            this.PrzyciskPrzerwij.Enabled = false;

            if (RozpocznijAutomatycznie)
                this.PrzyciskPobierz_Click(null, null);
        }


        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Sprzataj(true);
        }

        /// <summary>
        /// Calls Reset on the current Ftp instance and offers Kontynuuj. Clicking it runs
        /// PrzyciskPobierz_Click, which builds a new connection and recreates the local file, so
        /// the transfer starts again from the beginning.
        /// </summary>
        private void PrzyciskPrzerwij_Click(object sender, EventArgs e)
        {
            this.ftp.Reset();

            this.PrzyciskPobierz.Text = "&Kontynuuj";
            this.PrzyciskPobierz.Enabled = true;
            this.PrzyciskPrzerwij.Enabled = false;

            this.Tytul = "System OMEGA - Przerwano pobieranie z pliku zip z FTP!";
            Text = this.Tytul;

            this.Stan_Info.Text = "Przerwano pobieranie pliku! ";
        }

        /// <summary>
        /// Starts a fresh attempt: it disables OK and Pobierz, enables Przerwij and releases any
        /// stream and connection left from an earlier try. It then creates a new Ftp, hooks its
        /// progress event and begins an unsecured connect on the default port, tagged
        /// ConnectFinished.
        /// </summary>
        private void PrzyciskPobierz_Click(object sender, EventArgs e)
        {
            try
            {
                this.Tytul = "System OMEGA - Pobieranie pliku zip z FTP";
                Text = this.Tytul;

                this.PrzyciskOK.Enabled = false;
                this.PrzyciskPobierz.Enabled = false;
                this.PrzyciskPrzerwij.Enabled = true;

                this.postep.Position = 0;
                this.Stan_Info.Text = "Łączenie z serwerem " + this.Serwer;
                this.Stan.Text = string.Empty;

                if (this.output != null)
                {
                    this.output.Close();
                    this.output.Dispose();
                    this.output = null;
                }
                if (this.ftp != null)
                    this.ftp.Close();

                this.ftp = new Ftp();
                this.ftp.TransferProgress += new FtpTransferProgressEventHandler(TransferProgressProxy);
                this.ftp.BeginConnect(this.Serwer, Ftp.DefaultPort, null, FtpSecurity.Unsecure, new AsyncCallback(FinishedProxy), BackgroundOperation.ConnectFinished);
            }
            catch (Exception err)
            {
                WyswietlKomunikat(err);
            }
        }

        /// <summary>
        /// The bar range 0–100 matches the percentage values TransferProgress writes into Position.
        /// </summary>
        private void FTPOknoPobieraniePlikow_Load(object sender, EventArgs e)
        {
            this.rozmiarPliku = 0;

            this.postep.Position = 0;
            this.postep.Properties.Minimum = 0;
            this.postep.Properties.Maximum = 100;

        }


        /// <summary>
        /// Releases the file and connection however the form is closed, including through the title
        /// bar while a transfer runs.
        /// </summary>
        private void FTPOknoPobieraniePlikow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.output != null)
            {
                this.output.Flush();
                this.output.Close();
                this.output.Dispose();
            }
            if (this.ftp != null)
                this.ftp.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.postep = new DevExpress.XtraEditors.ProgressBarControl();
            this.PrzyciskPobierz = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.AutomatyczneZamykanie_Info = new DevExpress.XtraEditors.LabelControl();
            this.Stan_Info = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskPrzerwij = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Stan = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.postep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(160, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Pobieranie pliku z serwera FTP";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 36);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(90, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Postęp:";
            // 
            // postep
            // 
            this.postep.Location = new System.Drawing.Point(90, 60);
            this.postep.Name = "postep";
            this.postep.Properties.ShowTitle = true;
            this.postep.Size = new System.Drawing.Size(418, 20);
            this.postep.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(90, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Stan:";
            // 
            // Stan_Info
            // 
            this.Stan_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Stan_Info.Location = new System.Drawing.Point(90, 112);
            this.Stan_Info.Name = "Stan_Info";
            this.Stan_Info.Size = new System.Drawing.Size(418, 13);
            this.Stan_Info.TabIndex = 5;
            // 
            // Stan
            // 
            this.Stan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Stan.Location = new System.Drawing.Point(90, 150);
            this.Stan.Name = "Stan";
            this.Stan.Size = new System.Drawing.Size(418, 13);
            this.Stan.TabIndex = 6;
            // 
            // AutomatyczneZamykanie_Info
            // 
            this.AutomatyczneZamykanie_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.AutomatyczneZamykanie_Info.Location = new System.Drawing.Point(12, 192);
            this.AutomatyczneZamykanie_Info.Name = "AutomatyczneZamykanie_Info";
            this.AutomatyczneZamykanie_Info.Size = new System.Drawing.Size(496, 13);
            this.AutomatyczneZamykanie_Info.TabIndex = 7;
            // 
            // PrzyciskPobierz
            // 
            this.PrzyciskPobierz.Location = new System.Drawing.Point(252, 220);
            this.PrzyciskPobierz.Name = "PrzyciskPobierz";
            this.PrzyciskPobierz.Size = new System.Drawing.Size(84, 28);
            this.PrzyciskPobierz.TabIndex = 8;
            this.PrzyciskPobierz.Text = "&Pobierz";
            this.PrzyciskPobierz.Click += new System.EventHandler(this.PrzyciskPobierz_Click);
            // 
            // PrzyciskPrzerwij
            // 
            this.PrzyciskPrzerwij.Location = new System.Drawing.Point(338, 220);
            this.PrzyciskPrzerwij.Name = "PrzyciskPrzerwij";
            this.PrzyciskPrzerwij.Size = new System.Drawing.Size(84, 28);
            this.PrzyciskPrzerwij.TabIndex = 9;
            this.PrzyciskPrzerwij.Text = "P&rzerwij";
            this.PrzyciskPrzerwij.Click += new System.EventHandler(this.PrzyciskPrzerwij_Click);
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(424, 220);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(84, 28);
            this.PrzyciskOK.TabIndex = 10;
            this.PrzyciskOK.Text = "&OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // FTPOknoPobieraniePlikow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.Stan);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PrzyciskPrzerwij);
            this.Controls.Add(this.Stan_Info);
            this.Controls.Add(this.AutomatyczneZamykanie_Info);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.PrzyciskPobierz);
            this.Controls.Add(this.postep);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PrzyciskOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPOknoPobieraniePlikow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTPOknoPobieraniePlikow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WysylaniePlikowFTP_FormClosed);
            this.Load += new System.EventHandler(this.FTPOknoPobieraniePlikow_Load);
            this.Shown += new System.EventHandler(this.FTPOknoPobieraniePlikow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.postep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Remote file size in bytes from the length query; TransferProgress uses it as the
        /// denominator.
        /// </summary>
        private long rozmiarPliku;
        private string ZdalnaSciezka;
        private string Tytul;

        enum BackgroundOperation
        {
            ConnectFinished,
            LoginFinished,
            GetFileLengthFinished,
            GetFileFinished,
            DisconnectFinished
        };

        private Ftp ftp;
        /// <summary>
        /// Local file stream written by the download, set to null once Sprzataj or a new start has
        /// closed it.
        /// </summary>
        private Stream output;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl postep;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPobierz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl AutomatyczneZamykanie_Info;
        public DevExpress.XtraEditors.LabelControl Stan_Info;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzerwij;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl Stan;
    }
}
