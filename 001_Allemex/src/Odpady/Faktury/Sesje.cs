using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The sessions the invoice settings work in and what they share: the settings' unit of work,
    /// kept open in a transaction that OK commits, and the icons of the settings' lists.
    /// </summary>
    public static class Sesje
    {
        static UnitOfWork konfiguracja;

        /// <summary>The unit of work of the settings (series and their kinds) on the program's database, in an open transaction.</summary>
        public static UnitOfWork Konfiguracja
        {
            get
            {
                if (konfiguracja == null || konfiguracja.DataLayer != XpoDefault.DataLayer)
                {
                    konfiguracja = new UnitOfWork(XpoDefault.DataLayer);
                    konfiguracja.BeginTransaction();
                }
                return konfiguracja;
            }
        }

        /// <summary>The images the settings' editors show.</summary>
        public static class Grafika
        {
            public static class GrafikaBaza
            {
                public static ImageList SmallIcons { get; } = new ImageList();
            }
        }
    }
}
