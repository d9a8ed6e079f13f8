// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies under a point of the grid (row, column, header).
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; } = GridHitTest.None;
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        /// <summary>
        /// InGroupRow and InFooter below are always false here; DevExpress reports true over group
        /// rows and the footer.
        /// </summary>
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InFooter => false;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool IsValid => HitTest != GridHitTest.None;
    }
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow }
}
