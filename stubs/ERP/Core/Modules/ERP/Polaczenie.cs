// Stand-in for the connection of the ERP library: each unit of work it gives reads an ERP
// database of its own that holds no documents, as no ERP database is reachable here.
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Core.Modules.ERP
{
    public class Polaczenie
    {
        /// <summary>The connection's shared session, on an ERP database of its own that holds no documents.</summary>
        public Session Session { get; } = new Session(new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption.DatabaseAndSchema)));

        public UnitOfWork CreateUnitOfWork(bool Odczyt)
        {
            return new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption.DatabaseAndSchema)));
        }
    }
}
