/*
 * Lists the InstalacjaDocelowa records held in the XPCollection Dane, and refreshing reloads that
 * collection and repaints the grid. Adding and modifying both go through Edytuj, deleting asks
 * first, and each change that goes through ends with the same refresh, so the grid always follows
 * the stored data. Print, preview and the XLS, XLSX and PDF exports act on the grid. When used as
 * a picker, OK stores the focused row in WybranaInstalacja and closes the window with
 * DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady {
    public partial class InstalacjaDocelowa_Lista : XtraForm {
        private InstalacjaDocelowa _WybranaInstalacja;
        public InstalacjaDocelowa WybranaInstalacja { get { return _WybranaInstalacja; } set { _WybranaInstalacja = value; } }
        public InstalacjaDocelowa_Lista() {
            InitializeComponent();
        }
        private void InstalacjaDocelowa_Lista_Load(object sender, EventArgs e) {
            // Reuses the refresh handler so the grid is filled on first show; both arguments may
            // be null because the handler reads neither.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The collection is fetched again before the view repaints, so rows saved or deleted
            // by this window appear.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// The installation in the program's single-record editor, as the commune dictionary edits
        /// its entries; it is stored and the list read again only when the editor returns OK.
        /// </summary>
        private void Edytuj(InstalacjaDocelowa Instalacja, bool Nowa) {
            // Any result other than OK returns before Save, so a new installation is never stored
            // and the list is not reloaded.
            using (Przegladanie_Pojedyncze_Ekran formularz = new Przegladanie_Pojedyncze_Ekran()) {
                formularz.xModel.xTabela = typeof(InstalacjaDocelowa);
                formularz.xModel.xObiekt = Instalacja;
                FunkcjeFormularza_Przegladania_Pojedynczego klucze = new FunkcjeFormularza_Przegladania_Pojedynczego(formularz);
                // The mode must be set before ShowDialog so the editor opens for adding or for
                // changing.
                if (Nowa) klucze.NaPoczatku_Dodawanie(); else klucze.NaPoczatku_Modyfikowanie();
                if (formularz.ShowDialog(this) != DialogResult.OK) return;
            }
            // The object outlives the disposed editor; it is stored here only after OK.
            Instalacja.Save();
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Created in Dane's own session, so once saved it shows up when that collection
            // reloads.
            Edytuj(new InstalacjaDocelowa(Dane.Session), true);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // With no focused row, as on an empty list, nothing opens.
            if (WidokListy.GetFocusedRow() is InstalacjaDocelowa Instalacja) Edytuj(Instalacja, false);
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!(WidokListy.GetFocusedRow() is InstalacjaDocelowa Instalacja)) return;
            // Only an explicit Yes deletes; the window title serves as the caption.
            if (XtraMessageBox.Show("Usunąć instalację " + Instalacja.Nazwa + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Instalacja.Delete();
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            WidokListy.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            WidokListy.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Eksport.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Eksport.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Allemex.Dodatki.Eksport.Eksportuj_PDF(Lista);
        }

        /// <summary>The focused installation is the one chosen (none on an empty list); the window closes with OK.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e) {
            WybranaInstalacja = WidokListy.GetFocusedRow() as InstalacjaDocelowa;
            DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The installations of another database: one of the same name as a stored one overwrites it.
            if (Allemex.Dodatki.ImportZBazy.Importuj<InstalacjaDocelowa>(this, i => i.Nazwa)) Dane.Reload();
        }
    }
}
