// Stand-in for the DevExpress type DevExpress.XtraReports.Serialization.XRControlStubSerializer: writes report controls to XML (each object's type and its properties that convert to text) and reads them back.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraReports.Serialization
{
    public class XRControlStubSerializer
    {
        readonly XRControlStubSerializationContext context;
        public XRControlStubSerializer(XRControlStubSerializationContext context, bool designMode) { this.context = context; }

        public void SerializeRootObject(RootXmlObject root, Stream stream)
        {
            var xml = new XElement("Root", root.Controls.Select(o => new XElement("Object", new XAttribute("Type", o.GetType().AssemblyQualifiedName),
                TypeDescriptor.GetProperties(o).Cast<PropertyDescriptor>()
                    .Where(p => !p.IsReadOnly && p.Converter.CanConvertTo(typeof(string)) && p.Converter.CanConvertFrom(typeof(string)))
                    .Select(p => new XElement("Property", new XAttribute("Name", p.Name), p.Converter.ConvertToInvariantString(p.GetValue(o)) ?? "")))));
            xml.Save(stream);
        }
        public void DeserializeObject(RootXmlObject root, Stream stream, string name)
        {
            foreach (XElement element in XElement.Load(stream).Elements("Object"))
            {
                object o = Activator.CreateInstance(Type.GetType((string)element.Attribute("Type"), true));
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(o);
                foreach (XElement property in element.Elements("Property"))
                {
                    PropertyDescriptor p = properties[(string)property.Attribute("Name")];
                    p?.SetValue(o, p.Converter.ConvertFromInvariantString(property.Value));
                }
                root.Controls.Add(o);
            }
        }
    }
}
