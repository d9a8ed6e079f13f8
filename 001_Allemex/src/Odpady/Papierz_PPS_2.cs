using Allemex.Dokumenty.ZSEiE;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The transfer protocols (PPS_2) of the program's database.</summary>
    public static class Papierz_PPS_2
    {
        /// <summary>All protocols, newest first, on a session of their own.</summary>
        public static XPCollection PobierzWykazPrzelozonych()
        {
            UnitOfWork sesja = new UnitOfWork(Allemex.Dokumenty.ZSEiE.Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy);
            return new XPCollection(sesja, typeof(PPS_2), null, new SortProperty("DataWystawienia", DevExpress.Xpo.DB.SortingDirection.Descending));
        }
    }
}
