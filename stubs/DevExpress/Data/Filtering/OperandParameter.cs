// Stand-in for the DevExpress type DevExpress.Data.Filtering.OperandParameter: a named parameter of criteria or a stored procedure.
namespace DevExpress.Data.Filtering
{
    public class OperandParameter : OperandValue
    {
        public OperandParameter() { }
        public OperandParameter(string parameterName) { ParameterName = parameterName; }
        public OperandParameter(string parameterName, object value) : base(value) { ParameterName = parameterName; }
        public string ParameterName { get; set; }
        public override string ToString() => Value != null || string.IsNullOrEmpty(ParameterName) ? base.ToString() : "?" + ParameterName;
    }
}
