using System;
using DevExpress.Xpo;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WT = Allemex.WehikułTransportowy;
using DevExpress.XtraBars;
using XP = DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki {
    public partial class Szablon_Wiadomosci_Lista:XtraForm {

        public Szablon_Wiadomosci_Lista() {
            InitializeComponent();
        }

        /// <summary>
        /// Set by OK or a row click. It stays null when the dialog is cancelled.
        /// </summary>
        public Szablon_Wiadomosci xModel { get; set; }

        private void Szablon_Wiadomosci_Lista_Load(object sender, EventArgs e) {
            // Binds to DefaultSession, the same session that commits deletions below.
            this.Dane = new XPCollection(Session.DefaultSession, typeof(Szablon_Wiadomosci));
            Lista.DataSource = this.Dane;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) {
            // Only redraws from the loaded collection. Dane.Reload re-queries the database.
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e) {
            new Szablon_Wiadomosci_Karta().ShowDialog(this);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e) {
            if(WidokListy.GetFocusedRow() == null) return;
            Szablon_Wiadomosci_Karta Pozycja = new Szablon_Wiadomosci_Karta((Szablon_Wiadomosci) WT.Lista.Pobierz(WidokListy.GetFocusedRow()));
            if(Pozycja == null) return;
            Pozycja.ShowDialog(this);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e) {
            if(WidokListy.GetFocusedRow() == null) return;
                if(WT.Narzedzia.Komunikat("Czy na pewno usunąć wybraną pozycję?\nTej operacji nie będzie można cofnąć.", "Usuwanie pozycji", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                ((Szablon_Wiadomosci) WT.Lista.Pobierz(WidokListy.GetFocusedRow())).Delete();
                Session.DefaultSession.CommitTransaction();
            }
        }

	    private void Przycisk_OK_Click(object sender, EventArgs e) {
            // Grid row clicks also land here, so one click picks the row and closes the dialog.
            this.xModel = (Szablon_Wiadomosci) WT.Lista.Pobierz(WidokListy.GetFocusedRow());
            // Without a focused row the dialog stays open.
            if(this.xModel != null) this.DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e) {
            ProfilSQL Profil = ProfilSQL.Pobierz(XtraInputBox.Show("Podaj ciąg połączenia z bazą danych:", "Import danych", ""));
            // A null or empty input aborts the import.
            if(Profil == null || Profil.CiagPolaczenia.Length == 0) return;
            if(WT.Narzedzia.Komunikat("[3481021/O] Czy na pewno zaimportować wszytkie dane?", "Import danych", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // Import runs on the UI thread, so the form is blocked until it ends.
            this.Enabled = false;
            this.UseWaitCursor = true;
            try {
                // Pobieranie danych:
                using(UnitOfWork Zrodlo = new UnitOfWork(XpoDefault.GetDataLayer(Profil.CiagPolaczenia, AutoCreateOption.None)))
                using(UnitOfWork Sesja = new UnitOfWork()) {
                    XPCollection<Szablon_Wiadomosci> Lista = Szablon_Wiadomosci.GenerujListe(Sesja);
                    foreach(Szablon_Wiadomosci importowany in Szablon_Wiadomosci.GenerujListe(Zrodlo)) {
                        // An existing template with the same subject is overwritten; otherwise a
                        // new one is added.
                        Szablon_Wiadomosci Pozycja = Lista.FirstOrDefault(p => p.Temat == importowany.Temat) ?? new Szablon_Wiadomosci(Sesja);
                        // Copies everything except the key, including Domyslny, so a second
                        // default can arrive.
                        foreach(XP.Metadata.XPMemberInfo P in importowany.ClassInfo.PersistentProperties) if(!P.IsKey) P.SetValue(Pozycja, P.GetValue(importowany));
                    }
                    // A single commit, so an exception before it saves nothing.
                    Sesja.CommitChanges();
                }
            } catch(Exception Blad) {
                WT.Narzedzia.Komunikat("Import danych nie powiódł się.\n" + Blad.Message, "Import danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                this.Enabled = true;
                this.UseWaitCursor = false;
                // Reloads even after a failure so the grid matches the database.
                Dane.Reload();
            }
        }

    }
}
