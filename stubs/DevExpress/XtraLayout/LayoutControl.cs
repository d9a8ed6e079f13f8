// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControl: a panel that places its items' controls with their text labels, row under row, inside framed groups and tab controls for tabbed groups.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Builds the layout out of plain WinForms controls. Arrange walks the root group and places
    /// each visible item's control, a Label for its text, a GroupBox for each framed group and a
    /// TabControl for each tabbed group. Items are laid out in rows ordered by Y, then X. Arrange
    /// runs again after any item change, once a window handle exists and no BeginUpdate is open.
    /// Unlike DevExpress, which keeps each item at its own bounds, each row here splits the
    /// control's width in proportion to its items' designed widths. First-column labels share one
    /// width, and the last tall item takes the spare height.
    /// </summary>
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        LayoutControlGroup root;
        int updateLock;
        bool arranging;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            HiddenItems = new HiddenItemCollection(this);
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root == value) return;
                if (root != null) { root.HideViews(); root.owner = null; }
                root = value;
                if (root != null) root.owner = this;
                Arrange();
            }
        }
        public HiddenItemCollection HiddenItems { get; }
        /// <summary>Every item of the layout: the root group's items, their groups' items and tab pages, and the hidden items.</summary>
        public ReadOnlyCollection<BaseLayoutItem> Items => AllItems().Concat(HiddenItems).ToList().AsReadOnly();
        public object MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsKeyboard OptionsKeyboard { get; } = new OptionsKeyboard();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool AllowCustomizationMenu { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public bool StoreFlatAppearanceInStyles { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public bool IsUpdateLocked => updateLock > 0;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0 && --updateLock == 0) Arrange(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public event EventHandler HideCustomization;
        /// <summary>The customization form: the layout's items with their text, each checked while shown; unchecking hides it. Closing the form (Zamknij) raises HideCustomization.</summary>
        public void ShowCustomizationForm()
        {
            // Unlike the DevExpress customization form, this is a modal dialog that lists only
            // control items; each checkbox switches an item's Visibility between Always and Never,
            // and HideCustomization is raised only after the dialog closes.
            var items = AllItems().OfType<LayoutControlItem>().ToList();
            using (var form = new Form { Text = "Dostosuj", Size = new Size(320, 480), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (var i in items) list.Items.Add(new[] { i.Text, i.Control?.Name, i.Control?.Text, i.Name }.FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? "", i.Visible);
                list.ItemCheck += (s, e) => items[e.Index].Visibility = e.NewValue == CheckState.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
                var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                form.Controls.Add(close);
                form.CancelButton = close;
                form.ShowDialog(FindForm());
            }
            HideCustomization?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// In this stub BestFit only re-runs Arrange, and items keep their sizes; DevExpress
        /// instead resizes items to fit their content.
        /// </summary>
        public void BestFit() => Arrange();
        /// <summary>
        /// The save and restore methods do nothing in this stub: no file or stream is written or
        /// read, so the layout stays as it is. DevExpress writes the items' layout out and applies
        /// it again on restore.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(Stream stream) { }
        public void RestoreLayoutFromStream(Stream stream) { }
        public void RestoreDefaultLayout() { }
        public LayoutControlGroup AddGroup(string text) => Root.AddGroup(text);
        public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);

        IEnumerable<BaseLayoutItem> AllItems()
        {
            var stack = new Stack<BaseLayoutItem>();
            if (root != null) stack.Push(root);
            while (stack.Count > 0)
            {
                var i = stack.Pop();
                yield return i;
                if (i is LayoutControlGroup g) foreach (var c in g.Items.Reverse()) stack.Push(c);
                if (i is TabbedControlGroup t) foreach (var c in t.TabPages.Reverse()) stack.Push(c);
            }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); Arrange(); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(null, e.Location));
        }

        /// <summary>Places every visible item's control, label, group box and tab control; runs again after each change once the control has a window.</summary>
        internal void Arrange()
        {
            if (root == null || updateLock > 0 || arranging || !IsHandleCreated || IsDisposed) return;
            arranging = true;
            SuspendLayout();
            try
            {
                foreach (var h in HiddenItems) h.HideViews();
                var origin = AutoScrollPosition;
                grow.Clear();
                alignedText.Clear();
                int width = Math.Max(ClientSize.Width - 8, 60);
                int bottom = PlaceGroup(root, this, 4 + origin.X, 4 + origin.Y, width);
                int narrower = Math.Max(Math.Min(width, Width - SystemInformation.VerticalScrollBarWidth - 8), 60);
                if (bottom - origin.Y + 4 > ClientSize.Height && narrower < width)
                {
                    // leave the vertical scroll bar room (whether or not the client size already leaves it out)
                    width = narrower;
                    bottom = PlaceGroup(root, this, 4 + origin.X, 4 + origin.Y, width);
                }
                int extra = ClientSize.Height - 4 - (bottom - origin.Y);
                var fill = extra > 8 ? FillChild(root) : null;
                if (fill != null)
                {
                    Grow(fill, extra - 4);
                    bottom = PlaceGroup(root, this, 4 + origin.X, 4 + origin.Y, width);
                }
                var min = new Size(0, bottom - origin.Y + 4);
                if (AutoScrollMinSize != min) AutoScrollMinSize = min;
            }
            finally { ResumeLayout(false); arranging = false; }
        }

        // Extra height given to the items that stretch, so that a window's grid or tabs fill it.
        readonly Dictionary<BaseLayoutItem, int> grow = new Dictionary<BaseLayoutItem, int>();

        static bool Stretches(BaseLayoutItem i) =>
            i.Visible && (i is TabbedControlGroup
                || i is LayoutControlGroup g && g.Expanded && g.Items.Any(Stretches)
                || i is LayoutControlItem ci && ci.Control != null && !(ci.Control is TextBoxBase t && !t.Multiline) && Math.Max(ci.Height - 4, ci.Control.Height) > 60);

        /// <summary>The last item of a group that can take more height (a tall control, a group holding one, tabs).</summary>
        static BaseLayoutItem FillChild(LayoutControlGroup g) => g.Items.Where(Stretches).OrderBy(i => i.Y).ThenBy(i => i.X).LastOrDefault();

        void Grow(BaseLayoutItem item, int extra)
        {
            switch (item)
            {
                case LayoutControlItem ci: grow[ci] = extra; break;
                case LayoutControlGroup g: var f = FillChild(g); if (f != null) Grow(f, extra); break;
                case TabbedControlGroup tg: foreach (var p in tg.TabPages) { var pf = FillChild(p); if (pf != null) Grow(pf, extra); } break;
            }
        }

        /// <summary>Places a group's visible items row by row (items sharing a row side by side, widths as designed); returns the bottom.</summary>
        int PlaceGroup(LayoutControlGroup g, Control host, int x, int y, int w)
        {
            var rows = new List<List<BaseLayoutItem>>();
            int rowY = int.MinValue, lastX = int.MinValue;
            foreach (var item in g.Items.OrderBy(i => i.Y).ThenBy(i => i.X))
            {
                if (!item.Visible) { item.HideViews(); continue; }
                if (rows.Count == 0 || item.Y != rowY || item.X <= lastX) rows.Add(new List<BaseLayoutItem>());
                rows[rows.Count - 1].Add(item);
                rowY = item.Y;
                lastX = item.X;
            }
            // labels of the items in the group's first column share one width, so their editors line up
            var firstColumn = rows.Select(r => r[0]).OfType<LayoutControlItem>().Where(LabelAtLeft).ToList();
            int shared = firstColumn.Count == 0 ? 0 : firstColumn.Max(TextWidth);
            foreach (var i in firstColumn) alignedText[i] = shared;
            foreach (var row in rows)
            {
                int total = row.Sum(i => Math.Max(i.Width, 1)), cx = x, rowH = 0;
                for (int k = 0; k < row.Count; k++)
                {
                    int iw = k == row.Count - 1 ? x + w - cx : w * Math.Max(row[k].Width, 1) / total;
                    rowH = Math.Max(rowH, PlaceItem(row[k], host, cx, y, Math.Max(iw, 10)));
                    cx += iw;
                }
                if (rowH > 0) y += rowH + 4;
            }
            return y;
        }

        readonly Dictionary<BaseLayoutItem, int> alignedText = new Dictionary<BaseLayoutItem, int>();
        static bool LabelAtLeft(LayoutControlItem i) => i.TextVisible && !string.IsNullOrEmpty(i.Text) && i.TextLocation != Locations.Top;
        int TextWidth(LayoutControlItem i) => i.TextSize.Width > 0 ? i.TextSize.Width : TextRenderer.MeasureText(i.Text, Font).Width;

        int PlaceItem(BaseLayoutItem item, Control host, int x, int y, int w)
        {
            switch (item)
            {
                case LayoutControlItem ci: return PlaceControlItem(ci, host, x, y, w);
                case SimpleLabelItem li:
                    var l = LabelOf(li, host);
                    l.Text = li.Text;
                    int lh = Math.Max(20, TextRenderer.MeasureText(li.Text ?? "", l.Font, new Size(w, 0), TextFormatFlags.WordBreak).Height + 4);
                    l.SetBounds(x, y, w, lh);
                    return lh;
                case SimpleSeparator ss:
                    var sep = LabelOf(ss, host);
                    sep.BorderStyle = BorderStyle.Fixed3D;
                    sep.SetBounds(x, y + 1, w, 2);
                    return 4;
                case LayoutControlGroup sub: return PlaceSubGroup(sub, host, x, y, w);
                case TabbedControlGroup tg: return PlaceTabs(tg, host, x, y, w);
                default: return 0;
            }
        }

        static Label LabelOf(BaseLayoutItem item, Control host)
        {
            if (item.Label == null || item.Label.IsDisposed) item.Label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            if (item.Label.Parent != host) host.Controls.Add(item.Label);
            item.Label.Visible = true;
            return item.Label;
        }

        int PlaceControlItem(LayoutControlItem ci, Control host, int x, int y, int w)
        {
            var c = ci.Control;
            bool text = ci.TextVisible && !string.IsNullOrEmpty(ci.Text);
            bool top = ci.TextLocation == Locations.Top;
            int labelW = 0, labelH = 0;
            if (text)
            {
                var l = LabelOf(ci, host);
                l.Text = ci.Text;
                int tw = alignedText.TryGetValue(ci, out var shared) ? shared : TextWidth(ci);
                if (top) { labelH = 18; l.SetBounds(x, y, w, labelH); }
                else { labelW = Math.Min(tw + Math.Max(ci.TextToControlDistance, 4), w / 2); }
                if (!top) l.SetBounds(x, y, labelW, Math.Min(Math.Max(c?.Height ?? 20, 20), 24));
            }
            else if (ci.Label != null) ci.Label.Visible = false;
            if (c == null) return Math.Max(labelH, 20);
            int h = ci.Height > 8 ? ci.Height - 4 - labelH : c.Height;
            h = Math.Max(h, 18);
            if (grow.TryGetValue(ci, out var more)) h += more;
            int cw = Math.Max(w - labelW, 10);
            if (ci.SizeConstraintsType == SizeConstraintsType.Custom)
            {
                if (ci.MaxSize.Width > labelW) cw = Math.Min(cw, ci.MaxSize.Width - labelW);
                if (ci.MaxSize.Height > labelH + 8) h = Math.Min(h, ci.MaxSize.Height - labelH - 4);
            }
            if (c.Parent != host) host.Controls.Add(c);
            if (ci.HiddenByLayout) { c.Visible = true; ci.HiddenByLayout = false; }
            c.SetBounds(x + labelW, y + labelH, cw, h);
            return labelH + h;
        }

        int PlaceSubGroup(LayoutControlGroup g, Control host, int x, int y, int w)
        {
            if (!g.GroupBordersVisible)
            {
                if (g.Box != null) g.Box.Visible = false;
                return PlaceGroup(g, host, x, y, w) - y - 4;
            }
            if (g.Box == null || g.Box.IsDisposed) g.Box = new GroupBox();
            var box = g.Box;
            if (box.Parent != host) host.Controls.Add(box);
            box.Text = g.TextVisible ? g.Text : "";
            box.Visible = true;
            box.Enabled = g.Enabled;
            if (!g.Expanded)
            {
                foreach (var i in g.Items) i.HideViews();
                box.SetBounds(x, y, w, 24);
                return 24;
            }
            box.SuspendLayout();
            int bottom = PlaceGroup(g, box, 6, 18, Math.Max(w - 12, 10));
            box.ResumeLayout(false);
            box.SetBounds(x, y, w, bottom + 4);
            return bottom + 4;
        }

        int PlaceTabs(TabbedControlGroup tg, Control host, int x, int y, int w)
        {
            if (tg.Tabs == null || tg.Tabs.IsDisposed)
            {
                tg.Tabs = new TabControl();
                tg.Tabs.SelectedIndexChanged += (s, e) => { if (!arranging) tg.OnTabSelected(((TabControl)s).SelectedIndex); };
            }
            var tabs = tg.Tabs;
            if (tabs.Parent != host) host.Controls.Add(tabs);
            tabs.Visible = true;
            var pages = tg.TabPages.ToList();
            bool same = tabs.TabPages.Count == pages.Count;
            for (int i = 0; same && i < pages.Count; i++) same = tabs.TabPages[i].Tag == pages[i];
            if (!same)
            {
                foreach (TabPage old in tabs.TabPages.Cast<TabPage>().ToArray()) { tabs.TabPages.Remove(old); }
                foreach (var p in pages) tabs.TabPages.Add(new TabPage { Tag = p, UseVisualStyleBackColor = true });
            }
            tabs.SetBounds(x, y, w, Math.Max(tabs.Height, 60));
            int inner = Math.Max(w - 10, 10), maxH = 20;
            for (int i = 0; i < pages.Count; i++)
            {
                var tp = tabs.TabPages[i];
                tp.Text = pages[i].Text;
                tp.SuspendLayout();
                maxH = Math.Max(maxH, PlaceGroup(pages[i], tp, 2, 2, inner));
                tp.ResumeLayout(false);
            }
            if (tg.SelectedTabPageIndex >= 0 && tg.SelectedTabPageIndex < tabs.TabCount && tabs.SelectedIndex != tg.SelectedTabPageIndex) tabs.SelectedIndex = tg.SelectedTabPageIndex;
            int header = tabs.TabCount > 0 ? Math.Max(tabs.GetTabRect(0).Height, 20) : 20;
            tabs.SetBounds(x, y, w, maxH + header + 10);
            return tabs.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) root = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>Items taken out of the layout (shown nowhere).</summary>
    public class HiddenItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControl owner;
        internal HiddenItemCollection(LayoutControl owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.owner = owner; item.HideViews(); }
    }
    /// <summary>Look settings of a layout control, held as set.</summary>
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
    }
    /// <summary>Customization form settings, held as set.</summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }
    /// <summary>Focus settings, held as set.</summary>
    public class OptionsFocus
    {
        public bool AllowFocusTabbedGroups { get; set; } = true;
        public bool EnableAutoTabOrder { get; set; } = true;
    }
    /// <summary>View settings, held as set.</summary>
    public class OptionsView
    {
        public bool AutoSizeInLayoutControl { get; set; }
        public ContentVertAlignment ContentVerticalAlign { get; set; }
    }
    /// <summary>Keyboard settings, held as set.</summary>
    public class OptionsKeyboard
    {
        public object DefaultButton { get; set; }
    }
}
