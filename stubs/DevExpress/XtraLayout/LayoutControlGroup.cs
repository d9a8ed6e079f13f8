// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControlGroup: a group of layout items, shown as a framed box with its caption (or without a frame), or as a tab page of a tabbed group.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Keeps a group's items in a LayoutGroupItemCollection. On each add, that collection sets the
    /// item's Parent, takes it out of any earlier group and asks the owning LayoutControl to
    /// re-arrange; remove and clear also re-arrange. Before adding, the AddItem, AddGroup and
    /// AddTabbedGroup overloads give a new item a size and a location, so that the control's
    /// Y-then-X ordering puts it where asked.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        bool bordersVisible = true, expanded = true, enabled = true;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutControlGroup(LayoutControl owner) : this() { this.owner = owner; }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => bordersVisible; set { bordersVisible = value; Changed(); } }
        public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
        /// <summary>Disabling the group disables the controls of its items at once (and its frame).</summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                foreach (var i in ControlItems(this)) if (i.Control != null) i.Control.Enabled = value && i.Enabled;
                Changed();
            }
        }
        static IEnumerable<LayoutControlItem> ControlItems(BaseLayoutItem item)
        {
            if (item is LayoutControlItem ci) yield return ci;
            if (item is LayoutControlGroup g) foreach (var c in g.Items.SelectMany(ControlItems)) yield return c;
            if (item is TabbedControlGroup t) foreach (var c in t.TabPages.SelectMany(ControlItems)) yield return c;
        }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool EnableIndentsWithoutGroupBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public bool EnableOverrideDefaultSpacing { get; set; }
        public DefaultBoolean EnableOverrideIndents { get; set; }
        public bool FillGaps { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public ItemLocationModeType ItemLocationMode { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutGroupTabPageAppearance AppearanceTabPage { get; } = new LayoutGroupTabPageAppearance();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutGroupItemOptions ItemOptions { get; } = new LayoutGroupItemOptions();

        public BaseLayoutItem AddItem(BaseLayoutItem item) { Place(item, null, InsertType.Bottom); Items.Add(item); return item; }
        public LayoutControlItem AddItem() => (LayoutControlItem)AddItem(new LayoutControlItem());
        public LayoutControlItem AddItem(string text) => (LayoutControlItem)AddItem(new LayoutControlItem { Text = text });
        public LayoutControlItem AddItem(string text, Control control) => (LayoutControlItem)AddItem(new LayoutControlItem { Text = text ?? "", Control = control });
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { Place(item, baseItem, insertType); Items.Add(item); return item; }
        public LayoutControlItem AddItem(string text, Control control, BaseLayoutItem baseItem, InsertType insertType)
            => (LayoutControlItem)AddItem(new LayoutControlItem { Text = text ?? "", Control = control }, baseItem, insertType);
        public LayoutControlGroup AddGroup() => (LayoutControlGroup)AddItem(new LayoutControlGroup());
        public LayoutControlGroup AddGroup(string text) => (LayoutControlGroup)AddItem(new LayoutControlGroup { Text = text });
        public LayoutControlGroup AddGroup(LayoutControlGroup group) => (LayoutControlGroup)AddItem(group);
        public LayoutControlGroup AddGroup(string text, BaseLayoutItem baseItem, InsertType insertType) => (LayoutControlGroup)AddItem(new LayoutControlGroup { Text = text }, baseItem, insertType);
        public TabbedControlGroup AddTabbedGroup() => (TabbedControlGroup)AddItem(new TabbedControlGroup());
        public TabbedControlGroup AddTabbedGroup(TabbedControlGroup group) => (TabbedControlGroup)AddItem(group);
        public TabbedControlGroup AddTabbedGroup(BaseLayoutItem baseItem, InsertType insertType) => (TabbedControlGroup)AddItem(new TabbedControlGroup(), baseItem, insertType);
        public void Remove(BaseLayoutItem item) => Items.Remove(item);
        public void RemoveAll() => Items.Clear();
        public void Clear() => Items.Clear();
        public void BeginUpdate() => Owner?.BeginUpdate();
        public void EndUpdate() => Owner?.EndUpdate();
        /// <summary>
        /// BestFit and ClearSelection do nothing in this stub. In DevExpress, BestFit resizes the
        /// group's items to fit their content, and ClearSelection deselects items selected while
        /// customizing.
        /// </summary>
        public void BestFit() { }
        public void ClearSelection() { }

        /// <summary>Gives an item added in code a place: under the last item, or beside/under the base item.</summary>
        void Place(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type)
        {
            if (item.Size.IsEmpty)
            {
                int h = item is LayoutControlItem ci && ci.Control != null ? ci.Control.Height + 4 : item is LayoutControlGroup || item is TabbedControlGroup ? 60 : 24;
                item.Size = new Size(baseItem?.Width ?? 200, h);
            }
            if (baseItem == null || !Items.Contains(baseItem))
            {
                item.Location = new Point(0, Items.Count == 0 ? 0 : Items.Max(i => i.Y + Math.Max(i.Height, 1)));
                return;
            }
            // Only the new item's location is set here, and the base item keeps its size. Left and
            // Top put the new item one unit before the base item so that it sorts first.
            // DevExpress instead divides the base item's space between the two.
            switch (type)
            {
                case InsertType.Right: item.Location = new Point(baseItem.X + baseItem.Width, baseItem.Y); break;
                case InsertType.Left: item.Location = new Point(baseItem.X - 1, baseItem.Y); break;
                case InsertType.Top: item.Location = new Point(baseItem.X, baseItem.Y - 1); break;
                default: item.Location = new Point(baseItem.X, baseItem.Y + Math.Max(baseItem.Height, 1)); break;
            }
        }
        internal protected override void HideViews()
        {
            if (Box != null) Box.Visible = false;
            foreach (var i in Items) i.HideViews();
        }
        internal GroupBox Box { get; set; }
    }

    /// <summary>The items of a layout group.</summary>
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (item == null || Contains(item)) return;
            item.Parent?.Items.Remove(item);
            base.InsertItem(index, item);
            item.Parent = group;
            item.Container = group;
            group.Owner?.Arrange();
        }
        protected override void RemoveItem(int index)
        {
            var i = this[index];
            base.RemoveItem(index);
            i.HideViews();
            i.Parent = null;
            i.Container = null;
            group.Owner?.Arrange();
        }
        protected override void ClearItems() { foreach (var i in this) { i.HideViews(); i.Parent = null; i.Container = null; } base.ClearItems(); group.Owner?.Arrange(); }
    }

    /// <summary>The look of a tab page header, held as set.</summary>
    public class LayoutGroupTabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }
    /// <summary>The caption image of a group, held as set.</summary>
    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public GroupElementLocation Location { get; set; }
        public bool Visible { get; set; } = true;
    }
    /// <summary>Rows and columns of a table-mode group, held as set.</summary>
    public class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new ColumnDefinitionCollection();
        public List<RowDefinition> RowDefinitions { get; } = new RowDefinitionCollection();
        public DevExpress.Utils.Layout.TableGroupOrientation Orientation { get; set; }
    }
    public class ColumnDefinitionCollection : List<ColumnDefinition> { }
    public class RowDefinitionCollection : List<RowDefinition> { }
    /// <summary>Text settings of a group's items, held as set.</summary>
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public DevExpress.XtraLayout.Customization.TextSizeMode TextSizeMode { get; set; }
    }
    /// <summary>Item settings of a group, held as set.</summary>
    public class LayoutGroupItemOptions
    {
        public DevExpress.Utils.Locations Alignment { get; set; }
        public bool AllowHotTrack { get; set; }
    }
}
