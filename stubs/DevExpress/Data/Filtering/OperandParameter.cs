// Stand-in for the DevExpress type DevExpress.Data.Filtering.OperandParameter: a named parameter of criteria or a stored procedure.

namespace DevExpress.Data.Filtering
{
    public class OperandParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
