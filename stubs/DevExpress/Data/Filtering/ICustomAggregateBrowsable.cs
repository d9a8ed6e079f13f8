// Stand-in for the DevExpress type DevExpress.Data.Filtering.ICustomAggregateBrowsable: a custom aggregate the expression editor lists.
using System;

namespace DevExpress.Data.Filtering
{
    public interface ICustomAggregateBrowsable : ICustomAggregate
    {
        string Description { get; }
        int MinOperandCount { get; }
        int MaxOperandCount { get; }
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
    }
}
