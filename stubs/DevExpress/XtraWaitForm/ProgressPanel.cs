// Stand-in for the DevExpress type DevExpress.XtraWaitForm.ProgressPanel: a panel showing a caption and description of work in progress.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Shows the caption over the description as one label's text; ShowCaption, AutoHeight and the
    /// appearances are ignored here, unlike DevExpress.
    /// </summary>
    public class ProgressPanel : Label
    {
        string caption = "Please wait", description = "Loading...";
        public ProgressPanel() { TextAlign = ContentAlignment.MiddleCenter; Size = new Size(246, 66); ShowText(); }
        public string Caption { get => caption; set { caption = value; ShowText(); } }
        public string Description { get => description; set { description = value; ShowText(); } }
        public bool AutoHeight { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        void ShowText() => Text = caption + Environment.NewLine + description;
    }
}
