using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
    /// <summary>
    /// List of ZPR numbering series, with buttons to refresh, add, change and delete them.
    /// </summary>
    public class ZPR_Ustawienia_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaZPR;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaZPO;

        public ZPR_Ustawienia_Lista()
        {
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
            // The selection is only checked for being empty. The row that gets deleted is the
            // focused one.
            if (WidokListy.GetSelectedRows().Length < 1)
                return;
            // A series that still has documents assigned to it is never deleted. The user has to
            // remove those documents first.
            if ((((ZPR)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Seria.CountAll()) != 0)
            {
                XtraMessageBox.Show("Nie można usunąć wybranej serii numeracji, gdyż są do niej przypisane dokumenty ZPR.\n" +
                    "Najpierw należy usunąć wszystkie dokumenty ZPR przypisane do serii numeracji \"" + ((ZPR)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Seria.Nazwa + "\".",
                    "BDO",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (XtraMessageBox.Show("Czy na pewno chcesz usunąć serię numeracji \"" + ((ZPR)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Seria.Nazwa + "\"",
            "BDO", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                // Take the series before deleting, because after Delete the same focused index can
                // point at a different row.
                ZPR_SeriaNumeracji Seria = ((ZPR)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Seria;
                ((ZPR)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Delete();
                // Re-read the series so it no longer reflects the deleted entry.
                Seria.Reload();
                // Bind the grid again so the deleted row disappears from it.
                Lista.DataSource = Dane;
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
