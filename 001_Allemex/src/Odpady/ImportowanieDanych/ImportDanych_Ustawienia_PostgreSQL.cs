/*
 * Modal dialog that collects the PostgreSQL server address, database, user and password. When
 * first displayed it fills the first three from the settings store. OK writes them back under the
 * same keys and closes with DialogResult.OK; Anuluj closes with Cancel and stores nothing. The
 * password is the only public field and is not stored, so the caller reads it from the dialog
 * after ShowDialog returns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady.ImportowanieDanych
{
    public class ImportDanych_Ustawienia_PostgreSQL : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private TextEdit PostgreSQL_AdresSerwera;
        private TextEdit PostgreSQL_Uzytkownik;
        private TextEdit PostgreSQL_BazaDanych;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// Public so the opener can read the password after the dialog closes; the other values
        /// reach the opener only through stored settings.
        /// </summary>
        public TextEdit PostgreSQL_Haslo;

        public ImportDanych_Ustawienia_PostgreSQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first displayed, so anything set on these fields before ShowDialog
        /// is overwritten by the stored values.
        /// </summary>
        private void ImportDanych_Ustawienia_PostgreSQL_Shown(object sender, EventArgs e)
        {
            PostgreSQL_AdresSerwera.EditValue = CommonMethods.Sql_WczytajUstawienia("PostgreSQL_AdresSerwera", "");
            PostgreSQL_BazaDanych.EditValue = CommonMethods.Sql_WczytajUstawienia("PostgreSQL_BazaDanych", "regnator_2");
            PostgreSQL_Uzytkownik.EditValue = CommonMethods.Sql_WczytajUstawienia("PostgreSQL_Uzytkownik", "");
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_AdresSerwera", PostgreSQL_AdresSerwera.EditValue as string);
            CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_BazaDanych", PostgreSQL_BazaDanych.EditValue as string);
            CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_Uzytkownik", PostgreSQL_Uzytkownik.EditValue as string);

            // Setting DialogResult makes ShowDialog return OK. The settings are saved before this,
            // so the caller can read them back as soon as it resumes.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            PostgreSQL_AdresSerwera = new TextEdit();
            PostgreSQL_Uzytkownik = new TextEdit();
            PostgreSQL_BazaDanych = new TextEdit();
            PostgreSQL_Haslo = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            ((ISupportInitialize)PostgreSQL_AdresSerwera.Properties).BeginInit();
            ((ISupportInitialize)PostgreSQL_Uzytkownik.Properties).BeginInit();
            ((ISupportInitialize)PostgreSQL_BazaDanych.Properties).BeginInit();
            ((ISupportInitialize)PostgreSQL_Haslo.Properties).BeginInit();
            SuspendLayout();

            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Adres serwera:";

            PostgreSQL_AdresSerwera.Location = new Point(110, 12);
            PostgreSQL_AdresSerwera.Name = "PostgreSQL_AdresSerwera";
            PostgreSQL_AdresSerwera.Size = new Size(220, 20);
            PostgreSQL_AdresSerwera.TabIndex = 0;

            labelControl2.Location = new Point(12, 41);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Baza danych:";

            PostgreSQL_BazaDanych.Location = new Point(110, 38);
            PostgreSQL_BazaDanych.Name = "PostgreSQL_BazaDanych";
            PostgreSQL_BazaDanych.Size = new Size(220, 20);
            PostgreSQL_BazaDanych.TabIndex = 1;

            labelControl3.Location = new Point(12, 67);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Użytkownik:";

            PostgreSQL_Uzytkownik.Location = new Point(110, 64);
            PostgreSQL_Uzytkownik.Name = "PostgreSQL_Uzytkownik";
            PostgreSQL_Uzytkownik.Size = new Size(220, 20);
            PostgreSQL_Uzytkownik.TabIndex = 2;

            labelControl4.Location = new Point(12, 93);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Hasło:";

            PostgreSQL_Haslo.Location = new Point(110, 90);
            PostgreSQL_Haslo.Name = "PostgreSQL_Haslo";
            PostgreSQL_Haslo.Properties.UseSystemPasswordChar = true;
            PostgreSQL_Haslo.Size = new Size(220, 20);
            PostgreSQL_Haslo.TabIndex = 3;

            PrzyciskOK.Location = new Point(174, 126);
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Size = new Size(75, 23);
            PrzyciskOK.TabIndex = 4;
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += PrzyciskOK_Click;

            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Location = new Point(255, 126);
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Size = new Size(75, 23);
            PrzyciskAnuluj.TabIndex = 5;
            PrzyciskAnuluj.Text = "Anuluj";

            AcceptButton = PrzyciskOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new Size(344, 161);
            Controls.Add(labelControl1);
            Controls.Add(PostgreSQL_AdresSerwera);
            Controls.Add(labelControl2);
            Controls.Add(PostgreSQL_BazaDanych);
            Controls.Add(labelControl3);
            Controls.Add(PostgreSQL_Uzytkownik);
            Controls.Add(labelControl4);
            Controls.Add(PostgreSQL_Haslo);
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportDanych_Ustawienia_PostgreSQL";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ustawienia połączenia PostgreSQL";
            Shown += ImportDanych_Ustawienia_PostgreSQL_Shown;
            ((ISupportInitialize)PostgreSQL_AdresSerwera.Properties).EndInit();
            ((ISupportInitialize)PostgreSQL_Uzytkownik.Properties).EndInit();
            ((ISupportInitialize)PostgreSQL_BazaDanych.Properties).EndInit();
            ((ISupportInitialize)PostgreSQL_Haslo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
