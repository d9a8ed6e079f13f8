// Stand-in for the DevExpress type DevExpress.DataAccess.Native.MongoDB.IMongoDBDatabase: a MongoDB database; the element type of a collection is saved as XML.
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;

namespace DevExpress.DataAccess.Native.MongoDB
{
    public interface IMongoDBDatabase
    {
        List<string> ListCollectionNames();
        MongoDBCollectionElementType GetCollectionElementType(string collectionName, CancellationToken cancellationToken);
    }

    /// <summary>The fields of a collection's documents.</summary>
    public class MongoDBCollectionElementType
    {
        public string CollectionName { get; set; }
        public XElement SaveToXml() => new XElement("ElementType", new XAttribute("Collection", CollectionName ?? ""));
    }
}
