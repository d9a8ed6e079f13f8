// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrickExporters.BrickExporterAttribute: names the exporter of a brick type.
using System;

namespace DevExpress.XtraPrinting.BrickExporters
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class BrickExporterAttribute : Attribute
    {
        public BrickExporterAttribute(Type exporterType) { ExporterType = exporterType; }
        public Type ExporterType { get; }
    }
}
