namespace StacjaDemontazu.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("StacjaDemontazu.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap bocontact_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("bocontact_16x16", resourceCulture);
            }
        }

        internal static Bitmap bocontact_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("bocontact_32x32", resourceCulture);
            }
        }

        internal static Bitmap allemex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("allemex", resourceCulture);
            }
        }

        internal static Bitmap exporttopdf_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("exporttopdf_16x16", resourceCulture);
            }
        }

        internal static Bitmap grid_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("grid_16x16", resourceCulture);
            }
        }

        internal static Bitmap help
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("help", resourceCulture);
            }
        }

        internal static Bitmap konsultant16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("konsultant16", resourceCulture);
            }
        }

        internal static Bitmap kontact_mail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("kontact_mail", resourceCulture);
            }
        }

        internal static Bitmap kup_16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("kup_16", resourceCulture);
            }
        }

        internal static Bitmap newmail_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("newmail_16x16", resourceCulture);
            }
        }

        internal static Bitmap newmail_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("newmail_32x32", resourceCulture);
            }
        }

        internal static Bitmap splash4_z_rameczka_szara
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("splash4_z_rameczka_szara", resourceCulture);
            }
        }

        internal static Bitmap technology_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("technology_16x16", resourceCulture);
            }
        }

        internal static Bitmap technology_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("technology_32x32", resourceCulture);
            }
        }

        internal static Bitmap withtextwrapping_bottomcenter_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("withtextwrapping_bottomcenter_16x16", resourceCulture);
            }
        }

        internal static Bitmap zdalna_pomoc_16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap) ResourceManager.GetObject("zdalna_pomoc_16", resourceCulture);
            }
        }
    }
}
