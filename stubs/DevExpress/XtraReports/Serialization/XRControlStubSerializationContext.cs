// Stand-in for the DevExpress type DevExpress.XtraReports.Serialization.XRControlStubSerializationContext: what a control serializer works on.

namespace DevExpress.XtraReports.Serialization
{
    public class XRControlStubSerializationContext
    {
        public RootXmlObject RootObject { get; set; }
    }
}
