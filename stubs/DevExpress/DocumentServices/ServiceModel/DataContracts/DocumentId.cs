// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.DocumentId: the id of a built document.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class DocumentId
    {
        public string Value { get; set; }
    }

    /// <summary>The id of a print job.</summary>
    public class PrintId
    {
        public string Value { get; set; }
    }

    /// <summary>The id of an export.</summary>
    public class ExportId
    {
        public string Value { get; set; }
    }
}
