using DevExpress.Xpo;

namespace Allemex.DaneWspolne
{
    /// <summary>The central data every window shares: the unit of work the start-up opened.</summary>
    public static class DaneCentrali
    {
        public static Session UOW => (Session)Program.CurrentUnitsOfWork ?? Program.Session;
    }
}
