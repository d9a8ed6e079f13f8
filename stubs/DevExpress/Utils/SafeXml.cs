// Stand-in for the DevExpress type DevExpress.Utils.SafeXml: reads XML text without resolving DTDs or external entities.
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.Utils
{
    public static class SafeXml
    {
        static XmlReader Reader(string xml) => XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
        public static XmlDocument CreateDocument(string xml)
        {
            var document = new XmlDocument { XmlResolver = null };
            using (XmlReader reader = Reader(xml))
                document.Load(reader);
            return document;
        }
        public static XElement CreateXElement(string xml)
        {
            using (XmlReader reader = Reader(xml))
                return XElement.Load(reader);
        }
    }
}
