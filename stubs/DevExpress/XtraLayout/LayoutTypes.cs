// Stand-in for small DevExpress types of DevExpress.XtraLayout (SizeConstraintsType, TextAlignModeItem, ContentVertAlignment, RowDefinition, ColumnDefinition, PopupMenuShowingEventArgs): settings held as set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize, AlignInGroupsRecursive }
    public enum ContentVertAlignment { Default, Top, Center, Bottom }

    /// <summary>A row of a table-mode group, held as set.</summary>
    public class RowDefinition
    {
        public SizeType SizeType { get; set; }
        public double Height { get; set; }
    }
    /// <summary>A column of a table-mode group, held as set.</summary>
    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; }
        public double Width { get; set; }
    }
    /// <summary>The arguments of the layout control's context menu being shown.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(BaseLayoutItem hitItem, Point point) { HitInfo = hitItem; Point = point; }
        public BaseLayoutItem HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
        public object Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
