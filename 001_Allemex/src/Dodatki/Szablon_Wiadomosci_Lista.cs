/*
 * Dialog that lists the message templates of the default XPO session in a read-only grid and lets
 * the user add, edit, delete, import or pick one. Picking happens through the OK button or a
 * single cell click, both of which run Przycisk_OK_Click; the caller reads xModel after ShowDialog
 * returns OK.
 */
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
        /// Set by Przycisk_OK_Click; read it only after the dialog has returned OK.
        /// </summary>
        public Szablon_Wiadomosci xModel { get; set; }

        private void Szablon_Wiadomosci_Lista_Load(object sender, EventArgs e) {
            // Replaces the designer's empty collection with one bound to Session.DefaultSession,
            // the same session the delete commits on, and rebinds the grid to it.
            this.Dane = new XPCollection(Session.DefaultSession, typeof(Szablon_Wiadomosci));
            Lista.DataSource = this.Dane;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) {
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
                // The deletion is committed at once on the default session, which is why the
                // confirmation warns that it cannot be undone.
                Session.DefaultSession.CommitTransaction();
            }
        }

	    private void Przycisk_OK_Click(object sender, EventArgs e) {
            // When nothing is resolved from the focused row, the dialog stays open, so a click on
            // an empty grid does nothing.
            this.xModel = (Szablon_Wiadomosci) WT.Lista.Pobierz(WidokListy.GetFocusedRow());
            if(this.xModel != null) this.DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e) {
            // An existing template with the same subject is overwritten (Domyslny too, so a second
            // default can arrive); otherwise a new one is added. Reloads even after a failure so the
            // grid matches the database.
            if(ImportZBazy.Importuj<Szablon_Wiadomosci>(this, p => p.Temat)) Dane.Reload();
        }

    }
}
