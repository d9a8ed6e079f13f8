// Stand-in for the DevExpress type DevExpress.UserSkins.BonusSkins: registers the extra skins; the look is not rebuilt.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() => Registered = true;
    }
}
