// Stand-in for the DevExpress type DevExpress.DataAccess.EntityFramework.EFDataConnection: an Entity Framework connection; Entity Framework is not part of this stand-in, so opening fails with that message.
using System;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.Sql;
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.EntityFramework
{
    public class EFDataConnection
    {
        public EFDataConnection(string name, EFConnectionParameters parameters)
        {
            Name = name;
            ConnectionParameters = parameters;
        }
        public string Name { get; }
        public EFConnectionParameters ConnectionParameters { get; }
        public ISolutionTypesProvider SolutionTypesProvider { get; set; }
        public IConnectionStringsProvider ConnectionStringsProvider { get; set; }
        public bool IsConnected { get; private set; }
        public void Open() => throw new NotSupportedException("Entity Framework is not available.");
        public void Close() => IsConnected = false;
        public DBSchema GetDBSchema() => throw new NotSupportedException("Entity Framework is not available.");
    }
}
