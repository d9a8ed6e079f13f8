// Stand-in for the DevExpress type DevExpress.XtraTab.XtraTabPage: a page of a tab control: a Windows Forms tab page.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabControl TabControl => Parent as XtraTabControl;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public System.Drawing.Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
    }
}
