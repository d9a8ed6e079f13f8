// Stand-in for the DevExpress type DevExpress.DocumentServices.ServiceModel.DataContracts.ParameterLookUpValues: the look-up values of one parameter.

namespace DevExpress.DocumentServices.ServiceModel.DataContracts
{
    public class ParameterLookUpValues
    {
        public string Path { get; set; }
        public object[] Values { get; set; }
    }
}
