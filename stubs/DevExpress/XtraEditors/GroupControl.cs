// Stand-in for the DevExpress type DevExpress.XtraEditors.GroupControl: a panel with a caption: a Windows Forms group box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Held only, like ShowCaption and BorderStyle; DevExpress places, hides or frames the
        /// caption by these.
        /// </summary>
        public DevExpress.Utils.Locations CaptionLocation { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
