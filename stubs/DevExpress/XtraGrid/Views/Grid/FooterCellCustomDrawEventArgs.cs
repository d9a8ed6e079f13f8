// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs: a column's footer (summary) cell being drawn.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GridColumn column, Rectangle bounds, string displayText) { Column = column; Bounds = bounds; Info = new FooterCellInfoArgs { Bounds = bounds, DisplayText = displayText }; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public FooterCellInfoArgs Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
        /// <summary>
        /// This stub's GridView never sets Cache, so Graphics stays null; DevExpress gives
        /// custom-draw handlers a drawing surface.
        /// </summary>
        public Graphics Graphics => Cache?.Graphics;
        public bool Handled { get; set; }
    }
    /// <summary>The footer cell's bounds and text.</summary>
    public class FooterCellInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
}
