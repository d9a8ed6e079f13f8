// Stand-in for the DevExpress type DevExpress.XtraLayout.BaseLayoutItem: an item of a layout control; its text, visibility and size changes re-place the layout at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true;
        LayoutVisibility visibility = LayoutVisibility.Always;
        Point location;
        Size size;
        internal LayoutControl owner;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public virtual string Text { get => text; set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool Visible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public int X { get => location.X; set => Location = new Point(value, location.Y); }
        public int Y { get => location.Y; set => Location = new Point(location.X, value); }
        public Rectangle Bounds => new Rectangle(location, size);
        public Size TextSize { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool StartNewLine { get; set; }
        public bool ContentVisible { get; set; } = true;
        public double BestFitWeight { get; set; } = 100;
        public ContentAlignment ControlAlignment { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        /// <summary>The group holding this item.</summary>
        public LayoutControlGroup Parent { get; internal set; }
        /// <summary>The tabbed group or group this item was placed in (used to find the layout control).</summary>
        internal BaseLayoutItem Container { get; set; }
        public LayoutControl Owner => owner ?? Container?.Owner;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Re-places the owner's items after a change.</summary>
        internal protected void Changed() => Owner?.Arrange();
        /// <summary>Hides what this item shows (its control, label, box or tabs).</summary>
        internal protected virtual void HideViews() { }
        internal Label Label { get; set; }
    }

    /// <summary>The place of an item in a table-mode group, held as set.</summary>
    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }
    /// <summary>The tool tip of a layout item, held as set.</summary>
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
    }
}
