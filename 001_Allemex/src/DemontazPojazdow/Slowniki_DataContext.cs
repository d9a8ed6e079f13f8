using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The dictionaries' data (part kinds, vehicle catalogue): one shared instance that hands out a
    /// new unit of work on the program's data layer for each change.
    /// </summary>
    public class Slowniki_DataContext
    {
        public static Slowniki_DataContext Instancja { get; } = new Slowniki_DataContext();

        public UnitOfWork UnitOfWork()
        {
            return new UnitOfWork(XpoDefault.DataLayer);
        }
    }
}
