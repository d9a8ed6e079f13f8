// Stand-in for the DevExpress type DevExpress.Skins.SkinManager: switches skins on for forms; the look is not rebuilt.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() => FormSkinsEnabled = true;
        public static void EnableMdiFormSkins() => MdiFormSkinsEnabled = true;
    }
}
