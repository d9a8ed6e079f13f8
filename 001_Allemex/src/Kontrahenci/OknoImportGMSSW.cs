/*
 * Lets the user pick an Access .mdb file and copies its PORCJE, ZAMOWIENIA and PRODUKTY tables
 * into a SQLite database, using helpers from POLACZENIE_SQLITE for the connection string, table
 * preparation and insert commands. The browse button only fills the path box. The load button
 * reads that path, pulls all three tables fully into memory over OLE DB and closes the Access
 * connection. It then writes every row to SQLite inside one transaction, updating the progress
 * bar, and reports row counts. The controls and their wiring are built in InitializeComponent.
 */
using DevExpress.Skins;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Windows.Forms;
using static Allemex.Kontrahenci.POLACZENIE_SQLITE;

namespace Allemex.Kontrahenci
{
    public class OknoImportGMSSW : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZaladuj;
        /// <summary>
        /// Hidden until a load starts. Its Properties.Maximum is never set in this class, so
        /// Position counts rows per table rather than a share of the whole import.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl postep_ladowanie;
        /// <summary>
        /// Source file path: the browse dialog writes it and the load handler reads it, and the
        /// user may also type it directly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit sciezka_forum;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzegladajVerlag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.HyperLinkEdit link_mail;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        public OknoImportGMSSW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole import on the UI thread in three phases (validate the path, read from
        /// Access, write to SQLite), so the form does not respond until it returns.
        /// </summary>
        private void PrzyciskZaladuj_Click(object sender, EventArgs e)
        {
            string plikZrodlowy = sciezka_forum.Text;
            // Rejects an empty or whitespace path, or a file that does not exist, before any
            // database work, so no SQLite file is touched in that case.
            if (string.IsNullOrWhiteSpace(plikZrodlowy) || !System.IO.File.Exists(plikZrodlowy))
            {
                MessageBox.Show("Nie znaleziono pliku GMSSW.mdb", "Błąd", MessageBoxButtons.OK);
                return;
            }

            // Shown and reset before the database calls, so a second run starts the bar at zero
            // again.
            postep_ladowanie.Visible = true;
            postep_ladowanie.Position = 0;

            // 1. Utwórz plik SQLite
            var sqliteCs = POLACZENIE_SQLITE.CreateOrOpenGmSswDb(plikZrodlowy);

            // 2. Pobierz dane z GMSSW.mdb
            string accessConnString = $@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={plikZrodlowy};Persist Security Info=False;";
            // All three tables are read completely before SQLite is opened, so the Access
            // connection is already closed when writing begins.
            var danePorcjeSklepy = new DataTable();
            var danePorcjeZamowienia = new DataTable();
            var danePorcjeProdukty = new DataTable();

            using (var accessConn = new OleDbConnection(accessConnString))
            {
                // Opened explicitly so the three Fill calls share one open connection; the using
                // block closes it after the last fill.
                accessConn.Open();
                // PORCJE
                new OleDbDataAdapter("SELECT * FROM PORCJE", accessConn).Fill(danePorcjeSklepy);
                // Zamowienia
                new OleDbDataAdapter("SELECT * FROM ZAMOWIENIA", accessConn).Fill(danePorcjeZamowienia);
                // Produkty
                new OleDbDataAdapter("SELECT * FROM PRODUKTY", accessConn).Fill(danePorcjeProdukty);
            }

            // 3. Zapis do SQLite
            using (var sqliteConn = new System.Data.SQLite.SQLiteConnection(sqliteCs))
            {
                sqliteConn.Open();
                // Everything from table preparation to the last insert runs inside this
                // transaction, and the commit comes only after all three tables are written. An
                // exception anywhere before that skips the commit.
                using (var trans = sqliteConn.BeginTransaction())
                {
                    // PORCJE
                    POLACZENIE_SQLITE.CreatePorcjeSklepyTable(sqliteConn);
                    // Each target table goes through its create helper and then its clear helper
                    // before any insert, and all three are prepared before the first row is
                    // written.
                    POLACZENIE_SQLITE.ClearPorcjeSklepyTable(sqliteConn);

                    // Zamowienia
                    POLACZENIE_SQLITE.CreateZamowieniaTable(sqliteConn);
                    POLACZENIE_SQLITE.ClearZamowieniaTable(sqliteConn);

                    // Produkty
                    POLACZENIE_SQLITE.CreateProduktyTable(sqliteConn);
                    POLACZENIE_SQLITE.ClearProduktyTable(sqliteConn);

                    // Przygotuj komendy jednorazowo
                    using (var cmdSklepy = POLACZENIE_SQLITE.PrepareInsertCommand_PorcjeSklepy(sqliteConn))
                    using (var cmdZam = POLACZENIE_SQLITE.PrepareInsertCommand_Zamowienia(sqliteConn))
                    using (var cmdProd = POLACZENIE_SQLITE.PrepareInsertCommand_Produkty(sqliteConn))
                    {
                        // 3.1 PORCJE
                        for (int i = 0; i < danePorcjeSklepy.Rows.Count; i++)
                        {
                            // Each parameter is reassigned on every row because the three prepared
                            // commands are reused for the whole loop instead of being rebuilt per
                            // row.
                            var r = danePorcjeSklepy.Rows[i];
                            // Yields DBNull for a column the Access table lacks, so a source file
                            // missing a column still imports with NULL there. For example, if
                            // PORKOD_UE is absent, $PORKOD_UE gets DBNull for every row.
                            object Get(string col) => r.Table.Columns.Contains(col) ? r[col] : DBNull.Value;

                            // The parameter names here must match those defined by
                            // PrepareInsertCommand_PorcjeSklepy, and the source column names must
                            // match the Access table.
                            cmdSklepy.Parameters["$PORNUMER"].Value = Get("PORNUMER");
                            cmdSklepy.Parameters["$PORADRES"].Value = Get("PORADRES");
                            cmdSklepy.Parameters["$PORNAZWA"].Value = Get("PORNAZWA");
                            cmdSklepy.Parameters["$PORNI"].Value = Get("PORNI");
                            cmdSklepy.Parameters["$PORKOD"].Value = Get("PORKOD");
                            cmdSklepy.Parameters["$PORMIASTO"].Value = Get("PORMIASTO");
                            cmdSklepy.Parameters["$PORUWAGA"].Value = Get("PORUWAGA");
                            cmdSklepy.Parameters["$PORTM"].Value = Get("PORTM");
                            cmdSklepy.Parameters["$PORKMPRZYZAM"].Value = Get("PORKMPRZYZAM");
                            cmdSklepy.Parameters["$PORKMPRODAWCA"].Value = Get("PORKMPRODAWCA");
                            cmdSklepy.Parameters["$POROPDOSTAWY"].Value = Get("POROPDOSTAWY");
                            cmdSklepy.Parameters["$PORDATWPUST"].Value = Get("PORDATWPUST");
                            cmdSklepy.Parameters["$PORDATWYST"].Value = Get("PORDATWYST");
                            cmdSklepy.Parameters["$PORDNIREALIZ"].Value = Get("PORDNIREALIZ");
                            cmdSklepy.Parameters["$PORRBN"].Value = Get("PORRBN");
                            cmdSklepy.Parameters["$PORTYP"].Value = Get("PORTYP");
                            cmdSklepy.Parameters["$PORVAL"].Value = Get("PORVAL");
                            cmdSklepy.Parameters["$PORNUMERORG"].Value = Get("PORNUMERORG");
                            cmdSklepy.Parameters["$PORKOD_UE"].Value = Get("PORKOD_UE");
                            cmdSklepy.Parameters["$PORSPOSOBTRANSPORTU"].Value = Get("PORSPOSOBTRANSPORTU");
                            cmdSklepy.Parameters["$PORKURIERSKA"].Value = Get("PORKURIERSKA");
                            cmdSklepy.Parameters["$PORWARTCERTYFIKOWANA"].Value = Get("PORWARTCERTYFIKOWANA");
                            cmdSklepy.Parameters["$PORUWAGI"].Value = Get("PORUWAGI");
                            cmdSklepy.Parameters["$PORRABAT"].Value = Get("PORRABAT");
                            cmdSklepy.Parameters["$PORKASACENTRALNA"].Value = Get("PORKASACENTRALNA");
                            cmdSklepy.Parameters["$PORPOBRANIEMARKETINGOWE"].Value = Get("PORPOBRANIEMARKETINGOWE");
                            cmdSklepy.Parameters["$PORTERMINDOSTAWY"].Value = Get("PORTERMINDOSTAWY");
                            cmdSklepy.Parameters["$PORRODZAJRABATU"].Value = Get("PORRODZAJRABATU");

                            // One insert per source row, so the rows written equal
                            // danePorcjeSklepy.Rows.Count if nothing throws.
                            cmdSklepy.ExecuteNonQuery();
                            // After row i the bar shows i + 1, e.g. 3 after the third row.
                            postep_ladowanie.Position = i + 1;
                        }

                        // 3.2 ZAMÓWIENIA
                        for (int i = 0; i < danePorcjeZamowienia.Rows.Count; i++)
                        {
                            var r = danePorcjeZamowienia.Rows[i];
                            // Same missing-column fallback as for PORCJE, bound to this table's
                            // rows.
                            object Get(string col) => r.Table.Columns.Contains(col) ? r[col] : DBNull.Value;

                            cmdZam.Parameters["$ZAMNUM"].Value = Get("ZAMNUM");
                            cmdZam.Parameters["$ZAM_ZEW_NUM"].Value = Get("ZAM_ZEW_NUM");
                            cmdZam.Parameters["$ZAM_ZEW_NUMER"].Value = Get("ZAM_ZEW_NUMER");
                            cmdZam.Parameters["$ZAM_STATUS"].Value = Get("ZAM_STATUS");
                            cmdZam.Parameters["$ZAM_DATWPR"].Value = Get("ZAM_DATWPR");
                            cmdZam.Parameters["$ZAM_DATWYR"].Value = Get("ZAM_DATWYR");
                            cmdZam.Parameters["$ZAM_TERREAL"].Value = Get("ZAM_TERREAL");
                            cmdZam.Parameters["$ZAM_DATCISPOD"].Value = Get("ZAM_DATCISPOD");
                            cmdZam.Parameters["$ZAM_DATADNOTATKI"].Value = Get("ZAM_DATADNOTATKI");
                            cmdZam.Parameters["$ZAM_DZIEN"].Value = Get("ZAM_DZIEN");
                            cmdZam.Parameters["$ZAM_ADRES"].Value = Get("ZAM_ADRES");
                            cmdZam.Parameters["$ZAM_SKAD"].Value = Get("ZAM_SKAD");
                            cmdZam.Parameters["$ZAM_SKAD_NUMER"].Value = Get("ZAM_SKAD_NUMER");
                            cmdZam.Parameters["$ZAM_TYP_PODST"].Value = Get("ZAM_TYP_PODST");
                            cmdZam.Parameters["$ZAM_WARTOSC"].Value = Get("ZAM_WARTOSC");

                            cmdZam.ExecuteNonQuery();
                            // Position restarts from 1 here, so the bar drops back when this table
                            // begins.
                            postep_ladowanie.Position = i + 1;
                        }

                        // 3.3 PRODUKTY
                        for (int i = 0; i < danePorcjeProdukty.Rows.Count; i++)
                        {
                            var r = danePorcjeProdukty.Rows[i];
                            // Same missing-column fallback, bound to the product rows.
                            object Get(string col) => r.Table.Columns.Contains(col) ? r[col] : DBNull.Value;

                            cmdProd.Parameters["$ANSI31"].Value = Get("ANSI31");
                            cmdProd.Parameters["$PROD_NAZWA"].Value = Get("PROD_NAZWA");
                            cmdProd.Parameters["$PROD_ADRES"].Value = Get("PROD_ADRES");
                            cmdProd.Parameters["$PROD_KOD"].Value = Get("PROD_KOD");
                            cmdProd.Parameters["$PROD_MIASTO"].Value = Get("PROD_MIASTO");
                            cmdProd.Parameters["$PROD_UWAGA"].Value = Get("PROD_UWAGA");
                            cmdProd.Parameters["$PROD_EAN"].Value = Get("PROD_EAN");
                            cmdProd.Parameters["$PROD_SYMBOL"].Value = Get("PROD_SYMBOL");
                            cmdProd.Parameters["$PROD_WAGA"].Value = Get("PROD_WAGA");
                            cmdProd.Parameters["$PROD_ILREDN"].Value = Get("PROD_ILREDN");
                            cmdProd.Parameters["$PROD_CENA"].Value = Get("PROD_CENA");
                            cmdProd.Parameters["$PROD_PALECIARNIA"].Value = Get("PROD_PALECIARNIA");
                            cmdProd.Parameters["$PROD_KOD_GB"].Value = Get("PROD_KOD_GB");
                            cmdProd.Parameters["$PROD_KOD_STAWKI_VAT"].Value = Get("PROD_KOD_STAWKI_VAT");
                            cmdProd.Parameters["$PROD_ECR"].Value = Get("PROD_ECR");
                            cmdProd.Parameters["$PROD_POL1"].Value = Get("PROD_POL1");
                            cmdProd.Parameters["$PROD_POL2"].Value = Get("PROD_POL2");
                            cmdProd.Parameters["$PROD_POL3"].Value = Get("PROD_POL3");
                            cmdProd.Parameters["$PROD_POL4"].Value = Get("PROD_POL4");
                            cmdProd.Parameters["$PROD_POL5"].Value = Get("PROD_POL5");
                            cmdProd.Parameters["$PROD_POL6"].Value = Get("PROD_POL6");

                            cmdProd.ExecuteNonQuery();
                            postep_ladowanie.Position = i + 1;
                        }
                    }
                    // Commits the cleared and refilled tables together, so the SQLite file holds
                    // either the state before the run or all three imported tables.
                    trans.Commit();
                }
            }

            // Jumps to the bar's maximum after the commit, so it looks finished whatever the row
            // counts were.
            postep_ladowanie.Position = postep_ladowanie.Properties.Maximum;
            // The counts come from the in-memory DataTables. Each row was inserted once, so they
            // match the rows written, and the text names GMSSW.db whatever path sqliteCs points
            // to.
            MessageBox.Show(
                $"Zaimportowano dane do SQLite: GMSSW.db\n" +
                $"PORCJE: {danePorcjeSklepy.Rows.Count}\n" +
                $"ZAMÓWIENIA: {danePorcjeZamowienia.Rows.Count}\n" +
                $"PRODUKTY: {danePorcjeProdukty.Rows.Count}",
                "Import zakończony");
        }

        private void link_mail_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        /// <summary>
        /// The filter offers GMSSW.mdb and Forum.mdb plus all files. The path box changes only when
        /// the dialog returns OK and the chosen file exists, so cancelling keeps the previous path.
        /// </summary>
        private void PrzyciskPrzegladajVerlag_Click(object sender, EventArgs e)
        {
            OpenFileDialog otworz_plik = new OpenFileDialog();
            otworz_plik.Filter = "Pliki baz danych programu Verlag (GMSSW.mdb) i Photo Designer (Forum.mdb)|GMSSW.mdb;Forum.mdb;|Wszystkie pliki|*.*";
            otworz_plik.Title = "Ścieżka dostępu do plik Forum.mdb programu Photo Designer lub GMSSW.mdb programu Verlag";
            otworz_plik.FileName = "";
            if (otworz_plik.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(otworz_plik.FileName))
                {
                    sciezka_forum.Text = otworz_plik.FileName;
                }
                else
                {
                    MessageBox.Show("Nie znaleziono pliku GMSSW.mdb", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            otworz_plik = null;
        }

        /// <summary>
        /// components stays null in this form because InitializeComponent never assigns it, so only
        /// the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 440x230 dialog with one group filling it. It wires the browse and load
        /// buttons and the link handler, and starts with the progress bar hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sciezka_forum = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskPrzegladajVerlag = new DevExpress.XtraEditors.SimpleButton();
            this.postep_ladowanie = new DevExpress.XtraEditors.ProgressBarControl();
            this.PrzyciskZaladuj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.link_mail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sciezka_forum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postep_ladowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_mail.Properties)).BeginInit();
            this.SuspendLayout();
            // groupControl1
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.sciezka_forum);
            this.groupControl1.Controls.Add(this.PrzyciskPrzegladajVerlag);
            this.groupControl1.Controls.Add(this.postep_ladowanie);
            this.groupControl1.Controls.Add(this.PrzyciskZaladuj);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.link_mail);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(440, 230);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Import danych z programu Verlag";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            // sciezka_forum
            this.sciezka_forum.Location = new System.Drawing.Point(12, 54);
            this.sciezka_forum.Name = "sciezka_forum";
            this.sciezka_forum.Size = new System.Drawing.Size(380, 20);
            this.sciezka_forum.TabIndex = 1;
            // PrzyciskPrzegladajVerlag
            this.PrzyciskPrzegladajVerlag.Location = new System.Drawing.Point(398, 52);
            this.PrzyciskPrzegladajVerlag.Name = "PrzyciskPrzegladajVerlag";
            this.PrzyciskPrzegladajVerlag.Size = new System.Drawing.Size(30, 23);
            this.PrzyciskPrzegladajVerlag.TabIndex = 2;
            this.PrzyciskPrzegladajVerlag.Text = "...";
            this.PrzyciskPrzegladajVerlag.Click += new System.EventHandler(this.PrzyciskPrzegladajVerlag_Click);
            // postep_ladowanie
            this.postep_ladowanie.Location = new System.Drawing.Point(12, 84);
            this.postep_ladowanie.Name = "postep_ladowanie";
            this.postep_ladowanie.Size = new System.Drawing.Size(416, 18);
            this.postep_ladowanie.TabIndex = 3;
            this.postep_ladowanie.Visible = false;
            // PrzyciskZaladuj
            this.PrzyciskZaladuj.Location = new System.Drawing.Point(328, 112);
            this.PrzyciskZaladuj.Name = "PrzyciskZaladuj";
            this.PrzyciskZaladuj.Size = new System.Drawing.Size(100, 23);
            this.PrzyciskZaladuj.TabIndex = 4;
            this.PrzyciskZaladuj.Text = "Załaduj";
            this.PrzyciskZaladuj.Click += new System.EventHandler(this.PrzyciskZaladuj_Click);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(12, 150);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 5;
            // link_mail
            this.link_mail.Location = new System.Drawing.Point(12, 169);
            this.link_mail.Name = "link_mail";
            this.link_mail.Size = new System.Drawing.Size(416, 20);
            this.link_mail.TabIndex = 6;
            this.link_mail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.link_mail_OpenLink);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(12, 200);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 7;
            // OknoImportGMSSW
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoImportGMSSW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import GMSSW";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sciezka_forum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postep_ladowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link_mail.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
