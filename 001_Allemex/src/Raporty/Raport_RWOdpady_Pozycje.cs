using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;

namespace Allemex.Raporty
{
    public partial class Raport_RWOdpady_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid use the shared row type from Allemex.Dodatki, the same one the other
        /// waste report forms use.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport = new List<Allemex.Dodatki.PozycjaRaportu>();

        public Raport_RWOdpady_Pozycje()
        {
            InitializeComponent();
        }

        private void Raport_RWOdpady_Pozycje_Load(object sender, EventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void Raport_RWOdpady_Pozycje_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
