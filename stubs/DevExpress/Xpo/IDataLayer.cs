// Stand-in for the DevExpress type DevExpress.Xpo.IDataLayer: a data layer between sessions and a store.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }
        IDataStore ConnectionProvider { get; }
        AutoCreateOption AutoCreateOption { get; }
        System.Data.IDbConnection Connection { get; }
    }

    /// <summary>The object layer between sessions and a data layer.</summary>
    public interface IObjectLayer
    {
        IDataLayer DataLayer { get; }
        Session Session { get; }
    }

    /// <summary>An object layer straight over a data layer.</summary>
    public class SimpleObjectLayer : IObjectLayer
    {
        public SimpleObjectLayer(IDataLayer dataLayer) { DataLayer = dataLayer; }
        public SimpleObjectLayer(IDataLayer dataLayer, Session session) { DataLayer = dataLayer; Session = session; }
        public IDataLayer DataLayer { get; }
        public Session Session { get; }
    }
}
