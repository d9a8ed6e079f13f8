/*
 * Shows report rows for a chosen date range in a pivot grid, with print, preview and export. The
 * refresh button reads both date editors, builds the rows through UniwersalnyRaport and binds the
 * list to Lista. The print and export handlers act on whatever Lista shows, so they see an empty
 * grid until a refresh has succeeded.
 */
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_PPS_3_Pozycje_Przestawna : DevExpress.XtraEditors.XtraForm
    {
        public Raport_PPS_3_Pozycje_Przestawna()
        {
            InitializeComponent();

            // Preliminary
            GlobalSkins.Skin(this.LookAndFeel);

            // Resize to Dpi
            ResizeImageHelper.ResizeIconsDpi(components, 64);
        }

        /// <summary>
        /// Holds the rows last bound to Lista. It starts empty and is replaced on each successful
        /// refresh.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens unless both dates are set. The values are passed on in their string
            // form.
            if (DataOd.EditValue == null || DataDo.EditValue == null)
                return;

            // Waiting On
            WaitingHelper.WaitingOn(PaskiNarzedzi.Form);
            // If loading throws, finally still rebinds the previous list and turns the wait
            // indicator off before the exception propagates.
            try
            {

            Raport = new UniwersalnyRaport(DataOd.EditValue.ToString(), DataDo.EditValue.ToString()).RaportPozycje();
            }
            finally
            {
            Lista.DataSource = Raport;
           
            // Waiting Off
            WaitingHelper.WaitingOff();
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }
    }
}
