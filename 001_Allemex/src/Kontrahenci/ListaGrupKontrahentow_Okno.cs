/*
 * Dialog listing contractor groups from the XPCollection Dane, with toolbar actions to add, edit,
 * delete, merge, print and export. Add and edit each open the editor inside a fresh UnitOfWork on
 * the list's data layer. Changes reach the database only when OK is pressed, and the list is
 * reloaded afterwards. OK on the form itself puts the focused group in GrupaKontrahentow and
 * closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    public partial class ListaGrupKontrahentow_Okno : DevExpress.XtraEditors.XtraForm
    {
        public ListaGrupKontrahentow_Okno()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
        }
        private void PrzyciskOdśwież_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A separate unit of work keeps the new group out of the list's session. If the editor
            // is cancelled, nothing is committed and the group is never saved.
            DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            PokazGrupe(Sesja, new GrupaKontrahentow(Sesja));
        }

        /// <summary>Edits the group in its unit of work; OK stores it, then the list is reloaded.</summary>
        private void PokazGrupe(DevExpress.Xpo.UnitOfWork Sesja, GrupaKontrahentow Grupa)
        {
            // The using block disposes the editor window once ShowDialog returns, whatever the
            // result.
            using (GrupaKontrahentowOkno Okno = new GrupaKontrahentowOkno { Sesja = Sesja, xModel = Grupa })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    Grupa.Save();
                    Sesja.CommitChanges();
                }
            // The list reloads on both OK and Cancel, so it shows the committed state.
            Dane.Reload();
        }
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is GrupaKontrahentow Grupa)) return;
            DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
            // The focused row belongs to the list's session. The group is loaded again by Id into
            // the new unit of work, so the edits stay separate until they are committed.
            PokazGrupe(Sesja, Sesja.GetObjectByKey<GrupaKontrahentow>(Grupa.Id));
        }
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is GrupaKontrahentow Grupa)) return;
            // The default button is No (Button2), so pressing Enter does not delete.
            if (XtraMessageBox.Show("Czy na pewno chcesz usunąć wskazaną grupę?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            Grupa.Delete();
            Dane.Reload();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the edit handler with null event args, which that handler never
            // reads.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        private void ListaGrupKontrahentow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private GrupaKontrahentow fGrupaKontrahentow;
        public GrupaKontrahentow GrupaKontrahentow { get { return fGrupaKontrahentow; } set { fGrupaKontrahentow = value; } }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no focused row this assigns null, and the dialog still closes with OK.
            GrupaKontrahentow = WidokListy.GetFocusedRow() as GrupaKontrahentow;
            DialogResult = DialogResult.OK;
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>Prints the list as shown, or shows its preview, as the contractor list does.</summary>
        private void MenuDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both print menu items share this handler. The preview item opens a preview, and the
            // other prints at once.
            Allemex.Wydruki.Drukowanie.DrukujListe(e.Item == MenuDrukuj_Podglad, Lista, Text, "");
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_CSV(Lista);
        }

        private void MenuSpecjalne_Scal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The reload afterwards shows whatever PoprawGrupy changed in the stored groups.
            GrupaKontrahentow.PoprawGrupy();
            Dane.Reload();
        }
    }
}
