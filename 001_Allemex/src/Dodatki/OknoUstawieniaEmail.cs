/*
 * Edits SMTP mail settings stored in the "login" section of Konfiguracja\program.ini, under the
 * application's startup folder. The Shown handler reads six keys through
 * UstawieniaProgramu.Pobierz_Dane into the editors. Clicking OK writes the same six keys back with
 * Zapisz_Dane, and the button's DialogResult then closes the dialog. Anuluj writes nothing, so any
 * edits are discarded.
 */
using System;

using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class OknoUstawieniaEmail : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LabelControl labelControl1;
        private TextEdit poczta_serwer;
        private SpinEdit poczta_port;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit poczta_uzytkownik;
        private LabelControl labelControl4;
        private TextEdit poczta_haslo;
        private LabelControl labelControl5;
        private TextEdit poczta_od;
        private MemoEdit poczta_adresy;
        private LabelControl labelControl6;

        public OknoUstawieniaEmail()
        {
            InitializeComponent();
            formatowanie.OknoFormatowanie.Okno_DoWartosci();
        }

        /// <summary>
        /// The values are loaded in Shown rather than in the constructor, so they are read from the
        /// file again each time the form appears, not once per instance.
        /// </summary>
        private void OknoUstawieniaEmail_Shown(object sender, EventArgs e)
        {
            poczta_serwer.Text = UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_serwer");
            // The stored port text is converted to decimal and rounded to zero decimal places.
            // This keeps a whole number in the spin editor, which is set to integers up to 65535;
            // for example, "587" loads as 587. A value Convert.ToDecimal can't parse throws here.
            poczta_port.Value = Decimal.Round(Convert.ToDecimal(UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_port")),0);
            poczta_haslo.Text = UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_haslo");
            poczta_uzytkownik.Text = UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_uzytkownik");
            poczta_od.Text = UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_od");
            poczta_adresy.Text = UstawieniaProgramu.Pobierz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_adresy");
        }

        /// <summary>
        /// All six keys are written on every OK click, even those the user didn't change. They are
        /// saved before the dialog closes, so the file is up to date once ShowDialog returns OK.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_serwer", poczta_serwer.Text);
            // The port is saved from the decimal Value, so a whole value such as 587 is written as
            // "587", and Shown reads it back in the same form.
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_port", poczta_port.Value.ToString());
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_haslo", poczta_haslo.Text);
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_uzytkownik", poczta_uzytkownik.Text);
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_od", poczta_od.Text);
            UstawieniaProgramu.Zapisz_Dane(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini", "login", "poczta_adresy", poczta_adresy.Text);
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
            this.PrzyciskAnuluj = new SimpleButton();
            this.PrzyciskOK = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.poczta_serwer = new TextEdit();
            this.poczta_port = new SpinEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.poczta_uzytkownik = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.poczta_haslo = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.poczta_od = new TextEdit();
            this.poczta_adresy = new MemoEdit();
            this.labelControl6 = new LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Serwer SMTP:";
            // 
            // poczta_serwer
            // 
            this.poczta_serwer.Location = new System.Drawing.Point(110, 12);
            this.poczta_serwer.Name = "poczta_serwer";
            this.poczta_serwer.Size = new System.Drawing.Size(260, 20);
            this.poczta_serwer.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Port:";
            // 
            // poczta_port
            // 
            this.poczta_port.Location = new System.Drawing.Point(110, 38);
            this.poczta_port.Name = "poczta_port";
            this.poczta_port.Properties.IsFloatValue = false;
            this.poczta_port.Properties.MaxValue = new decimal(65535);
            this.poczta_port.Size = new System.Drawing.Size(100, 20);
            this.poczta_port.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Użytkownik:";
            // 
            // poczta_uzytkownik
            // 
            this.poczta_uzytkownik.Location = new System.Drawing.Point(110, 64);
            this.poczta_uzytkownik.Name = "poczta_uzytkownik";
            this.poczta_uzytkownik.Size = new System.Drawing.Size(260, 20);
            this.poczta_uzytkownik.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Hasło:";
            // 
            // poczta_haslo
            // 
            this.poczta_haslo.Location = new System.Drawing.Point(110, 90);
            this.poczta_haslo.Name = "poczta_haslo";
            this.poczta_haslo.Properties.PasswordChar = '*';
            this.poczta_haslo.Size = new System.Drawing.Size(260, 20);
            this.poczta_haslo.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Od:";
            // 
            // poczta_od
            // 
            this.poczta_od.Location = new System.Drawing.Point(110, 116);
            this.poczta_od.Name = "poczta_od";
            this.poczta_od.Size = new System.Drawing.Size(260, 20);
            this.poczta_od.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Adresy:";
            // 
            // poczta_adresy
            // 
            this.poczta_adresy.Location = new System.Drawing.Point(110, 142);
            this.poczta_adresy.Name = "poczta_adresy";
            this.poczta_adresy.Size = new System.Drawing.Size(260, 80);
            this.poczta_adresy.TabIndex = 5;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(214, 234);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 6;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(295, 234);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 7;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // OknoUstawieniaEmail
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(382, 269);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.poczta_serwer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.poczta_port);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.poczta_uzytkownik);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.poczta_haslo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.poczta_od);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.poczta_adresy);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoUstawieniaEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia e-mail";
            this.Shown += new EventHandler(this.OknoUstawieniaEmail_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
