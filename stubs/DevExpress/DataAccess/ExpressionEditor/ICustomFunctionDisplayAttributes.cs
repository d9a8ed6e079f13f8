// Stand-in for the DevExpress type DevExpress.DataAccess.ExpressionEditor.ICustomFunctionDisplayAttributes: how the expression editor shows a custom function.

namespace DevExpress.DataAccess.ExpressionEditor
{
    public interface ICustomFunctionDisplayAttributes
    {
        object Image { get; }
        string DisplayName { get; }
    }
}
