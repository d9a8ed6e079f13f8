namespace Allemex.Dodatki.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Text;
    using DevExpress.Utils.Svg;

    /// <summary>
    /// The images of the Dodatki windows, read from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Allemex.Dodatki.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Anuluj_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Anuluj_16x16", resourceCulture); }
        }

        internal static Bitmap Application_1616px
        {
            get { return (Bitmap)ResourceManager.GetObject("Application_1616px", resourceCulture); }
        }

        internal static Bitmap Application_32px
        {
            get { return (Bitmap)ResourceManager.GetObject("Application_32px", resourceCulture); }
        }

        internal static Bitmap Cancel_1616px
        {
            get { return (Bitmap)ResourceManager.GetObject("Cancel_1616px", resourceCulture); }
        }

        internal static Bitmap Cancel_32px
        {
            get { return (Bitmap)ResourceManager.GetObject("Cancel_32px", resourceCulture); }
        }

        internal static Bitmap DeleteIcon_24x24
        {
            get { return (Bitmap)ResourceManager.GetObject("DeleteIcon_24x24", resourceCulture); }
        }

        internal static Bitmap ExitIcon_24x24
        {
            get { return (Bitmap)ResourceManager.GetObject("ExitIcon_24x24", resourceCulture); }
        }

        internal static Bitmap ModifyIcon_24x24
        {
            get { return (Bitmap)ResourceManager.GetObject("ModifyIcon_24x24", resourceCulture); }
        }

        internal static Bitmap OK_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("OK_16x16", resourceCulture); }
        }

        internal static Bitmap OilPumpEquipment_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("OilPumpEquipment_32x32", resourceCulture); }
        }

        internal static Bitmap OkIcon_24x24
        {
            get { return (Bitmap)ResourceManager.GetObject("OkIcon_24x24", resourceCulture); }
        }

        internal static Bitmap PlusIcon_24x24
        {
            get { return (Bitmap)ResourceManager.GetObject("PlusIcon_24x24", resourceCulture); }
        }

        internal static SvgImage actions_addfile
        {
            get { return SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(ResourceManager.GetString("actions_addfile", resourceCulture)))); }
        }

        internal static SvgImage actions_deletefile
        {
            get { return SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(ResourceManager.GetString("actions_deletefile", resourceCulture)))); }
        }

        internal static SvgImage actions_edittask
        {
            get { return SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(ResourceManager.GetString("actions_edittask", resourceCulture)))); }
        }

        internal static SvgImage refresh
        {
            get { return SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(ResourceManager.GetString("refresh", resourceCulture)))); }
        }
    }
}
