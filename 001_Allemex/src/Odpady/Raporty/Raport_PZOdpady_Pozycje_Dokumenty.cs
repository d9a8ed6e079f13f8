/*
 * Lists the PZ waste document lines (xPZOdpadyPozycja) whose document was issued in a chosen day
 * range, in a read-only grid. The grid has document, product, price, contractor, salesperson and
 * packaging columns. When first shown, the form fills both date editors from
 * Program.Odliczenia_FPOM and runs the refresh handler. Refresh gives the XPCollection Dane a new
 * unit of work, checks the range, sets Dane.Criteria and reloads. The contractor and payer columns
 * sort through a custom handler that compares names.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_PZOdpady_Pozycje_Dokumenty : XtraForm
    {

        public Raport_PZOdpady_Pozycje_Dokumenty()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the export submenu and the grid it receives
            // already exist.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
{
    // The new session is assigned before the date checks, so even a rejected click replaces Dane's
    // previous session.
    Dane.Session = new UnitOfWork();

    if (DataOd.EditValue == null || DataDo.EditValue == null)
    {
        MessageBox.Show("Daty są niepoprawne!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
    }

    DateTime InicjalnaDataOd    =   ((DateTime)DataOd.EditValue).Date;
    DateTime InicjalnaDataDo    =   ((DateTime)DataDo.EditValue).Date;

    InicjalnaDataOd    =   new DateTime(InicjalnaDataOd.Year, InicjalnaDataOd.Month, InicjalnaDataOd.Day, 0, 0, 0, 0);
    // This gives a whole-day range: From at midnight and To at 23:59:59.997 of its day.
    InicjalnaDataDo    =   new DateTime(InicjalnaDataDo.Year, InicjalnaDataDo.Month, InicjalnaDataDo.Day, 23, 59, 59, 997);

    // A To day earlier than the From day is refused with a message and nothing reloads.
    if(InicjalnaDataDo < InicjalnaDataOd)
    {
        MessageBox.Show("Daty są niepoprawne!", "Raporty", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
    }

            // Unlike the FPOM report, there is no product-kind filter: all PZ lines of documents
            // issued in range are listed.
            Dane.Criteria = CriteriaOperator.Parse("[Dokument.DataWystawienia] >= ? AND [Dokument.DataWystawienia] <= ?",
                                                   InicjalnaDataOd, InicjalnaDataDo);

    Dane.Reload();

}

        private void Raport_PZOdpady_Pozycje_Dokumenty_Shown(object sender, EventArgs e)
        {

            // From is the date LiczbaDoDaty returns for the FunkcjaLiczbaInt_DataOd mode.
            DataOd.EditValue = Program.Odliczenia_FPOM.LiczbaDoDaty(Program.Odliczenia_FPOM.TrybLiczby.FunkcjaLiczbaInt_DataOd);
            // To takes the int from FunkcjaLiczbaInt(LiczbaKwartalow), casts it back to a
            // TrybLiczby value and converts that to a date.
            DataDo.EditValue = Program.Odliczenia_FPOM.LiczbaDoDaty((Program.Odliczenia_FPOM.TrybLiczby)Program.Odliczenia_FPOM.FunkcjaLiczbaInt(Program.Odliczenia_FPOM.TrybLiczby.LiczbaKwartalow)); 
            
            // Shown fires once, after the form first appears, so the first load happens with the
            // window already on screen.
            PrzyciskOdswiez_ItemClick(null, null); 
        
        }

        private void Raport_PZOdpady_Pozycje_Dokumenty_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {

            // These columns hold objects, so their order comes from each object's Nazwa text.
            // A row without a Nazwa sorts as empty text.
            if (e.Column == colKontrahent || e.Column == colPlaciNabywca)
            {

                // string.CompareTo compares using the current culture. Setting e.Handled makes the
                // grid use this result, while every other column keeps its default comparison.
                e.Result = Convert.ToString(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetListSourceRowCellValue(e.ListSourceRowIndex1, e.Column.FieldName + ".Nazwa")).CompareTo(Convert.ToString(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetListSourceRowCellValue(e.ListSourceRowIndex2, e.Column.FieldName + ".Nazwa")));
                e.Handled = true;

            }


        }

        private string sdy()
        {

            for (int cnt = 0; cnt < 15; cnt++)
            {

                Dane.Criteria = CriteriaOperator.Parse("[NrEwidencyjny] = ? AND [LP] < ? AND [TOWAR.ILOSC] > 0",
                                                       ((Core.Modules.ERP.FK_TowarOdpad)WidokListy.GetFocusedRow()).Id,
                                                       ((Core.Modules.ERP.FK_TowarOdpad_LP)WidokListy.GetRow(WidokListy.FocusedRowHandle)).LP);
                Dane.Load();

                if (Dane.Count > 0)
                {
                    return string.Concat("(", ((Core.Modules.ERP.FK_TowarOdpad_LP)Dane[Dane.Count - 1]).Numer, ") ",
                                        ((Core.Modules.HandlowiecX_FK.Pracownik)WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Handlowiec")).Imie, " ",
                                        ((Core.Modules.HandlowiecX_FK.Pracownik)WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, "Handlowiec")).Nazwisko);

                }

                return "<brak>";

            }

            return string.Empty;



        }

    }
}
