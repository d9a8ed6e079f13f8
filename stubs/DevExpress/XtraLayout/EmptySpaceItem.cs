// Stand-in for the DevExpress type DevExpress.XtraLayout.EmptySpaceItem: an empty space in a layout (it shows nothing).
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
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Color BackColor { get; set; }
        public EmptySpaceItemOptionsView OptionsView { get; } = new EmptySpaceItemOptionsView();
    }
    /// <summary>Look settings of an empty space item, held as set.</summary>
    public class EmptySpaceItemOptionsView { public bool UseBackColor { get; set; } }
}
