using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    /// <summary>
    /// The unit of work the fee lists (waste-water receivers, rain-water car parks) add, edit and
    /// delete their records in; each change is committed on it at once. A new one is opened when
    /// the program's data layer changes.
    /// </summary>
    public static class Baza
    {
        private static UnitOfWork sesja;

        public static UnitOfWork Sesja
        {
            get
            {
                if (sesja == null || sesja.DataLayer != XpoDefault.DataLayer)
                    sesja = new UnitOfWork(XpoDefault.DataLayer);
                return sesja;
            }
        }
    }
}
