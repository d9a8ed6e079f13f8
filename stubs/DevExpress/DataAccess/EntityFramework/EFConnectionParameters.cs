// Stand-in for the DevExpress type DevExpress.DataAccess.EntityFramework.EFConnectionParameters: the parameters of an Entity Framework connection.
using System;

namespace DevExpress.DataAccess.EntityFramework
{
    public class EFConnectionParameters
    {
        public string ConnectionString { get; set; }
        public string ConnectionStringName { get; set; }
        public string CustomAssemblyPath { get; set; }
        public string CustomContextName { get; set; }
        public Type Source { get; set; }
    }
}
