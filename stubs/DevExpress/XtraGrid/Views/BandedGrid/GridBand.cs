// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.BandedGrid.GridBand: a header over a group of a banded view's columns (held).
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public GridBand() { Children = new GridBandCollection(null, this); Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public GridBand ParentBand { get; internal set; }
        public GridBandCollection Children { get; }
        public GridBandColumnCollection Columns { get; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public override string ToString() => Caption;
    }
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }
    /// <summary>The bands of a view or the child bands of a band.</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;
        private readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }
        public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name || b.Caption == name);
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        protected override void InsertItem(int index, GridBand item) { base.InsertItem(index, item); item.ParentBand = parent; }
    }
    /// <summary>The columns of a band: adding one sets its band.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, BandedGridColumn item) { base.InsertItem(index, item); item.OwnerBand = band; }
    }
}
