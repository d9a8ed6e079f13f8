// Stand-in for the DevExpress type DevExpress.XtraEditors.SimpleButton: a Windows Forms button; its image settings are the project's SimpleButtonImageOptions.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This stub derives from the Windows Forms Button, which draws the control, unlike DevExpress,
    /// where SimpleButton draws itself from its appearances and look and feel. Nothing here reads
    /// Appearance, AppearanceHovered, AppearancePressed, AppearanceDisabled, LookAndFeel,
    /// ButtonStyle or PaintStyle.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += (s, e) => base.Image = ImageOptions.GetImage();
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        public SimpleButtonImageOptions ImageOptions { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearancePressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        string toolTip;
        DevExpress.Utils.SuperToolTip superTip;
        public DevExpress.Utils.SuperToolTip SuperTip { get => superTip; set { superTip = value; DevExpress.Utils.SuperToolTip.Attach(this, toolTip, superTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; DevExpress.Utils.SuperToolTip.Attach(this, toolTip, superTip); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public PaintStyles PaintStyle { get; set; }
    }
    public enum PaintStyles { Default, Light }
}
