using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    public partial class ListaGrupKontrahentow_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists GrupaKontrahentow objects from the Dane collection. The grid is read-only and its
        /// navigator edit buttons are hidden, so every change must go through the toolbar items.
        /// </summary>
        public ListaGrupKontrahentow_Okno()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
        }
        private void PrzyciskOdśwież_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
        }

        private void ListaGrupKontrahentow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private GrupaKontrahentow fGrupaKontrahentow;
        public GrupaKontrahentow GrupaKontrahentow { get { return fGrupaKontrahentow; } set { fGrupaKontrahentow = value; } }

        /// <summary>
        /// Unlike PrzyciskAnuluj, PrzyciskOK sets no DialogResult, so closing the window and
        /// reporting a choice rest on this handler.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {

        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuSpecjalne_Scal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
