/*
 * Shows the document history of one warehouse part. On Load, the grid's data source is set to the
 * documents that reference this part. Two kinds of document qualify: vehicle intake documents
 * through part-issue lines, and warehouse documents through assortment quantity lines. The part is
 * identified by xModel, which must be set before the form loads.
 */
using System;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;

namespace Allemex.DemontazPojazdow
{
    public partial class MagazynCzesci_Historia : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		public MagazynCzesci_Historia() { InitializeComponent(); }

		public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

		/// <summary>
		/// Must be set before Load. Its Identyfikator is bound to both MagazynPojazdyCzesci
		/// parameters of the history query.
		/// </summary>
		public Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xModel { get; set; }

        private void MagazynCzesci_Historia_Load(object sender, EventArgs e)
        {
            // The criteria match DokumentyPHZ entries by document name whose Identyfikator occurs
            // in the matching line table for this part. A line counts by Modyfikuj, or by Stworz
            // when Modyfikuj is null. The range passed is DateTime.MinValue to DateTime.MaxValue,
            // so no date is excluded. The criteria are turned into a string through ToNSafeString
            // before being passed to XPCollDocPHZ.
            this.Lista.DataSource = xmSesja.XPCollDocPHZ(CriteriaOperator.Parse("Oid in (Select Dokument from [DokumentyPHZ] where Nazwa='Demontaz_Pojazdow_Przyjecie_Pojazdu' and Identyfikator in (Select Dokument from [PrzyjeciePojazdu_DZ_WydanieCzesci] where MagazynPojazdyCzesci=? and (Modyfikuj>=? and Modyfikuj<=? or Modyfikuj is null and Stworz>=? and Stworz<=?))) or Oid in (Select Dokument from [DokumentyPHZ] where Nazwa='Hurtownia_Dokument_Magazynowy' and Identyfikator in (Select Dokument from [HurtowniaDokument2AsortymentIlosci] where MagazynPojazdyCzesci=? and (Modyfikuj>=? and Modyfikuj<=? or Modyfikuj is null and Stworz>=? and Stworz<=?)))", this.xModel.Identyfikator, DateTime.MinValue, DateTime.MaxValue, DateTime.MinValue, DateTime.MaxValue, this.xModel.Identyfikator, DateTime.MinValue, DateTime.MaxValue, DateTime.MinValue, DateTime.MaxValue).ToNSafeString());
        }

		#region Miejscowe
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
		#endregion
    }
}
