/*
 * Lists the DPO2 records held in the XPO collection Dane in a read-only grid and routes toolbar
 * actions to them. Adding and modifying open a DPO2_Edytor working on a collection in Dane's
 * session. Printing and preview call Drukuj on the focused row. The export items write the grid
 * itself to fixed files.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Allemex.Dodatki;
using DevExpress.XtraTreeList;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    public partial class DPO2_Lista : DevExpress.XtraEditors.XtraForm
    {
        public DPO2_Lista()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DPO2_Edytor _Form = new DPO2_Edytor(this);
            // The editor's collection shares Dane's session, so objects it creates or loads live
            // in the same session as the list rows.
            _Form.Items = new XPCollection<DPO2>(Dane.Session);
            _Form.Props.Add("Numer", "");
            _Form.Show();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DPO2_Edytor _Form = new DPO2_Edytor(this);
            _Form.Items = new XPCollection<DPO2>(Dane.Session);
            _Form.Props.Add("Numer", "");
            _Form.Editing = true;
            // With no focused row, GetRow returns null, and that null is passed on to Load.
            _Form.Load((DPO2)WidokListy.GetRow(WidokListy.FocusedRowHandle));
            _Form.Show();
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing the mouse position limits the action to row cells, so double clicks on
            // headers or empty space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = WidokListy.CalcHitInfo(WidokListy.GridControl.PointToClient(MousePosition));
            if (info.InRowCell)
            {
                MenuDrukuj_Podglad_ItemClick(null, null);
            }
        }

        /// <summary>
        /// The null-conditional call makes the item do nothing when no DPO2 row is focused.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as DPO2)?.Drukuj(false, false, @"");
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as DPO2)?.Drukuj(true, false, @"");
        }

        /// <summary>
        /// Exports the grid as displayed, not a report, to a fixed path; the other export formats
        /// work the same way.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ExportToXls(@"C:\MineRa\DP8340i\144715\WZ_Proformy\Dokument.xls");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ExportToXlsx(@"C:\MineRa\DP8340i\144715\WZ_Proformy\Dokument.xlsx");
        }


        /// <summary>
        /// The DOC item writes RTF.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ExportToRtf(@"C:\MineRa\DP8340i\144715\WZ_Proformy\Dokument.rtf");
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ExportToDocx(@"C:\MineRa\DP8340i\144715\WZ_Proformy\Dokument.docx");
        }

        /// <summary>
        /// Eksportuj true sends the PDF to Exports.ScciezkaWyborRaport and fills OdpadyOznaczenie
        /// with the fixed text. Drukuj still prints instead when Firma names a printer.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            (WidokListy.GetFocusedRow() as DPO2)?.Drukuj(false, true, @"Przekaz odpady do ODPOWIEDNIEGO ZAKŁADU");
        }
    }
}
