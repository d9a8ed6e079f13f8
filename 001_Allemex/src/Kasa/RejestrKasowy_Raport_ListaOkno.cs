/*
 * Lists the stored register reports in a grid bound to the XPO collection Dane and lets the user
 * open, add or delete them. Each opening action hands the focused report to a report window, and
 * once that window's Otworz returns, the collection is reloaded so the grid shows what was stored,
 * renumbered or deleted there.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Allemex.Kasa
{
    public partial class RejestrKasowy_Raport_ListaOkno : DevExpress.XtraEditors.XtraForm
    {
        public RejestrKasowy_Raport_ListaOkno()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
            // Reloading before Show makes the grid reflect reports stored since the collection was
            // last read.
            Dane.Reload();
            Show();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        /// <summary>A new cash report: the report window builds it (Pokaż raport) and stores it (Zapisz raport).</summary>
        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var Okno = new RaportKasowy_Okno())
                Okno.Otworz();
            Dane.Reload();
        }

        /// <summary>The focused report in full (every cash document, numbered) in RaportKasowy2_Okno.</summary>
        private void Przycisk_OtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the focused row, not on the checked rows; with no report focused, nothing
            // opens.
            if (!(WidokListy.GetFocusedRow() is RejestrKasowy_Raport Wybrany)) return;
            using (var Okno = new RaportKasowy2_Okno { Raport = Wybrany })
                Okno.Otworz();
            Dane.Reload();
        }

        /// <summary>The focused report in the report window, on its register and period.</summary>
        private void Przycisk_OtworzRaportUproszczony_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is RejestrKasowy_Raport Wybrany)) return;
            using (var Okno = new RaportKasowy_Okno { Raport = Wybrany })
                Okno.Otworz();
            Dane.Reload();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modify is the same action as the simplified report.
            Przycisk_OtworzRaportUproszczony_ItemClick(sender, e);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.SelectedRowsCount == 0)
                return;
            if (XtraMessageBox.Show("Czy usunąć zaznaczone wpisy?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Removes every checked row; because Dane deletes objects on remove, the stored
            // reports themselves are deleted.
            WidokListy.DeleteSelectedRows();
        }
    }
}
