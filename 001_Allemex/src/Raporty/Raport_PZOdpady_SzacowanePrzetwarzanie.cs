using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_PZOdpady_SzacowanePrzetwarzanie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid use the shared row type from Allemex.Dodatki. This form declares no
        /// row type of its own.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();

        public Raport_PZOdpady_SzacowanePrzetwarzanie()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }
    }
}
