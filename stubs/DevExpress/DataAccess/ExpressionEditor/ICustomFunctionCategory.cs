// Stand-in for the DevExpress type DevExpress.DataAccess.ExpressionEditor.ICustomFunctionCategory: the expression editor's category of a custom function.

namespace DevExpress.DataAccess.ExpressionEditor
{
    public interface ICustomFunctionCategory
    {
        string FunctionCategory { get; }
    }
}
