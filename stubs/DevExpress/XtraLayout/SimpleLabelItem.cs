// Stand-in for the DevExpress type DevExpress.XtraLayout.SimpleLabelItem: a text line of a layout.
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
    public class SimpleLabelItem : BaseLayoutItem
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionSelected { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemSelected { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        internal protected override void HideViews() { if (Label != null) Label.Visible = false; }
    }
}
