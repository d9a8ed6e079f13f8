// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.DBSchema: the tables, views and procedures of a database; saved as XML.
using System.IO;
using System.Xml.Linq;

namespace DevExpress.DataAccess.Sql
{
    public class DBSchema
    {
        public string[] TableNames { get; set; } = new string[0];
        public void SaveToXml(Stream stream) => new XElement("DBSchema", System.Linq.Enumerable.Select(TableNames, t => new XElement("Table", new XAttribute("Name", t)))).Save(stream);
    }
}
