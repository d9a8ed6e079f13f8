using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Values the weighbridge takes from the database server.
    /// </summary>
    public static class UstawieniaDB
    {
        /// <summary>
        /// The database server's clock, so that tickets of all stations share one time; the local
        /// clock when the server can't be asked.
        /// </summary>
        public static DateTime DateTimeNet
        {
            get
            {
                try
                {
                    object czas = Program.Session?.ExecuteScalar("SELECT GETDATE()");
                    if (czas is DateTime data) return data;
                }
                catch (Exception) { }
                return DateTime.Now;
            }
        }
    }

    /// <summary>
    /// The user's settings of this station (the program's appSettings).
    /// </summary>
    public static class ParametryUzytkownika
    {
        /// <summary>The printer of weighbridge tickets (appSettings key DrukarkaWaga); empty for the default printer.</summary>
        public static string DrukarkaWaga => ConfigurationManager.AppSettings["DrukarkaWaga"] ?? "";
    }

    /// <summary>
    /// The icon lists of the program's toolbars: 16x16 for small and 32x32 for large icons.
    /// </summary>
    public static class AllemexImageList
    {
        public static ImageList IImageList16x16 { get; } = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };

        public static ImageList IImageList { get; } = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
    }
}
