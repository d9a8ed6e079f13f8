// Stand-in for the DevExpress type DevExpress.Utils.SuperToolTip: a tool tip made of title and text items, held as set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public void Setup(SuperToolTipSetupArgs args) { Items.Clear(); if (args == null) return; if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text }); if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text }); }
        [ThreadStatic] static ToolTip hints;
        // Shows the text (or the super tool tip's text) when the mouse rests on the control.
        internal static void Attach(Control control, string text, SuperToolTip superTip) => (hints ?? (hints = new ToolTip())).SetToolTip(control, superTip != null ? superTip.ToString() : text);
        public override string ToString() { var parts = new List<string>(); foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) parts.Add(i.Text); return string.Join(Environment.NewLine, parts); }
    }
    // Stand-in: the items of a super tool tip.
    public class ToolTipItemCollection : List<BaseToolTipItem> { }
    // Stand-in: the common part of tool tip items.
    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlText { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }
    // Stand-in: the image settings of a tool tip item, held as set.
    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
    // Stand-in for DevExpress.Utils.ToolTipItem: a text item of a super tool tip.
    public class ToolTipItem : BaseToolTipItem { }
    // Stand-in for DevExpress.Utils.ToolTipTitleItem: a title item of a super tool tip.
    public class ToolTipTitleItem : BaseToolTipItem { }
    // Stand-in for DevExpress.Utils.ToolTipSeparatorItem: a separator of a super tool tip.
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    // Stand-in for DevExpress.Utils.SuperToolTipSetupArgs: the title and contents a super tool tip is built from.
    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
    }
}
