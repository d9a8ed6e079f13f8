// Stand-in for the DevExpress type DevExpress.XtraReports.Design.XRDesignerAttribute: names the designer type of a report control.
using System;

namespace DevExpress.XtraReports.Design
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class XRDesignerAttribute : Attribute
    {
        public XRDesignerAttribute(string designerTypeName) { DesignerTypeName = designerTypeName; }
        public string DesignerTypeName { get; }
    }
}
