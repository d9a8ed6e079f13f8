// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomFunctionOperatorBrowsable: a custom function the expression editor lists.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator
    {
        string Category { get; }
        string Description { get; }
        int MinOperandCount { get; }
        int MaxOperandCount { get; }
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
    }
}
