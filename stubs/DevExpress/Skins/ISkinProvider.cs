// Stand-in for the DevExpress type DevExpress.Skins.ISkinProvider: what provides a skin by name.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }
}
